// Replacement for 2D Toolkit's sprite and sprite collection: only the members the game calls. There is
// no art, so a sprite only remembers its colour, scale and the name of the sprite it shows. Like the
// engine's built-in art components, a sprite is there on every object (made when first asked for).
using System.Collections.Generic;
using UnityEngine;

public class tk2dSprite : Behaviour
{
	public Color color = Color.white;
	public Vector3 scale = new Vector3 (1, 1, 1);
	public tk2dSpriteCollectionData Collection;
	public int spriteId;
	public string spriteName;

	public void SetSprite (string name)
	{
		spriteName = name;
		spriteId = GetSpriteIdByName (name);
	}

	/// The collection numbers the names it is asked for; without a collection there is no id.
	public int GetSpriteIdByName (string name)
	{
		if (Collection == null) return -1;
		int i = Collection.names.IndexOf (name);
		if (i < 0) { Collection.names.Add (name); i = Collection.names.Count - 1; }
		return i;
	}
}

public class tk2dSpriteCollectionData : MonoBehaviour
{
	public List<string> names = new List<string> ();
}
