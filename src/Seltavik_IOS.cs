using UnityEngine;

/// <summary>
/// An empty class; Seltavik calls only the Android wrapper.
/// </summary>
public class Seltavik_IOS {

}
