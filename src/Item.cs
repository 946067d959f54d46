/*
 * Holds an inventory item's name, numeric status and small sprite.
 */
using UnityEngine;

public class Item : MonoBehaviour {
	public string itemName;
	public int itemStatus;
	public Sprite itemImageSmall;
}
