/*
 * At start, reparents this object under mon01's right-hand bone, then removes only this script
 * component.
 */
using UnityEngine;

public class test_create_object_as_child : MonoBehaviour {
	void Start () {
		Transform parentTransform = GameObject.Find("mon01/Bip01/Bip01 Pelvis/Bip01 Spine/Bip01 Neck/Bip01 R Clavicle/Bip01 R UpperArm/Bip01 R Forearm/Bip01 R Hand").transform;
		transform.parent = parentTransform;
		Destroy(this);
	}
	
	void Update () {
	
	}
}
