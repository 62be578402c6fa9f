using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// Applies a chosen eye style to both eyes, with a sound and a short steam effect.
/// </summary>
public class eyesController : MonoBehaviour {

	// List of sprite arrays
	public List<Sprite[]> spritesArrayList;
	public List<Sprite[]> spritesArrayList1;
	public Sprite[] right_eyes;
	public Sprite[] left_eyes;

    private Sprite[] spritesArray;
    // The image we print our sprite on
    public Image rightEye;
    public Image leftEye;

    public GameObject steam;
    public Image face;
    public GameObject anim1;
    public AudioSource audi;
    public AudioClip correct;

    // Use this for initialization
    void Start () {
		// Instantiate the lists
		spritesArrayList = new List<Sprite[]>();
		spritesArrayList1 = new List<Sprite[]>();
		// Add arrays to the array list
		spritesArrayList.Add(right_eyes);
		spritesArrayList.Add(left_eyes);
	}
	
	/// <summary>
	/// panelIndex must be valid for both right_eyes and left_eyes, or indexing throws after the
	/// sound and steam have already started.
	/// </summary>
	public void SetFromPanel(int panelIndex)
	{
            audi.PlayOneShot(correct);
            anim1.SetActive(false);
            GameObject steamEffect = Instantiate(steam, face.transform.position, Quaternion.identity);
            // The steam clone is destroyed after 1.5 s, so repeated picks do not pile up copies.
            Destroy(steamEffect, 1.5f);

            rightEye.overrideSprite = right_eyes[panelIndex];
            leftEye.overrideSprite = left_eyes[panelIndex];
    
	}
}
