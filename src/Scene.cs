/*
 * Pairs a scene name with the sprite that draws it.
 */
using UnityEngine;

public class Scene : MonoBehaviour {
	public string sceneName;
	public Sprite sceneImage;
}
