/*
 * Each frame, shows the selected or normal sprite on this object's Image according to isSelected,
 * using the Image cached in Start.
 */
using UnityEngine;
using UnityEngine.UI;

public class ItemBox : MonoBehaviour {
	public bool isSelected;
	public string itemName;
	private Image ItemBoxImage;
	public Sprite normalBox;
	public Sprite selectedBox;

	void Start () {
		ItemBoxImage = GetComponent<Image>();
	}

	void Update () {
			if(isSelected){
				ItemBoxImage.sprite = selectedBox;
			}else{
				ItemBoxImage.sprite = normalBox;
			}
	}




}
