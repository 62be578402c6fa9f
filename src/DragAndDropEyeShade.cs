/*
 * Lets the player drag an eyeshadow swatch to preview a colored pair on both eyes and then apply
 * it. When a drag begins, the tag picks a sprite index and shows that pair on the preview images,
 * and the object then follows the pointer. On release, the previews are made transparent and the
 * object returns to its start. The index is copied to the lasting right or left image only while
 * FaceMakeUpController.shadeR or shadeL is true, and that flag is cleared afterwards.
 */
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine;

public class DragAndDropEyeShade : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{
	public  static GameObject itemBeingDragged;
	Vector3 startPosition;


	/// <summary>
	/// Both arrays need at least four entries: goldenshade 0, greenshade 1, magnetshade 2, redshade
	/// 3.
	/// </summary>
	public Sprite[] eyeshadR;
	public Sprite[] eyeshadL;


	public Image eyshadeR;
	public Image eyshadeL;
	public Image eyshadeRorig;
	public Image eyshadeLorig;

 
	public void OnBeginDrag(PointerEventData eventData)
	{
		itemBeingDragged = gameObject;
		startPosition = transform.position;
		FaceMakeUpController.alphavalueMin = 0f;
		FaceMakeUpController.alphavalueMin1 = 0f;


		// A tag matches at most one branch; any other tag leaves the previews unchanged.
		if (gameObject.tag == "goldenshade")
		{
			eyshadeR.overrideSprite = eyeshadR [0];
			eyshadeL.overrideSprite = eyeshadL [0];
		}

		if (gameObject.tag == "greenshade")
		{
			eyshadeR.overrideSprite = eyeshadR [1];
			eyshadeL.overrideSprite = eyeshadL [1];
		}

		if (gameObject.tag == "magnetshade")
		{
			eyshadeR.overrideSprite = eyeshadR [2];
			eyshadeL.overrideSprite = eyeshadL [2];
		}


		if (gameObject.tag == "redshade")
		{
			eyshadeR.overrideSprite = eyeshadR [3];
			eyshadeL.overrideSprite = eyeshadL [3];
		}
	}

	public void OnDrag(PointerEventData eventData)
	{
		Vector3 mousePos = Input.mousePosition;
		mousePos.z = 10.0f; //distance of the plane from the camera
		// With z set to 10, the pointer becomes a world point ten units in front of Camera.main.
		transform.position= Camera.main.ScreenToWorldPoint(mousePos);
	}



	public void OnEndDrag(PointerEventData eventData)
	{

		// Only alpha changes, so the preview keeps its tint while becoming invisible.
		Color color_eyeshadeR = eyshadeR.color;
		color_eyeshadeR.a = 0f;
		eyshadeR.color = color_eyeshadeR;

		Color color_eyeshadeL = eyshadeL.color;
		color_eyeshadeL.a = 0f;
		eyshadeL.color = color_eyeshadeL;



		itemBeingDragged = null;
		transform.position = startPosition;


		// Clearing shadeR means one true flag applies one drop; a redshade drop with shadeR true
		// writes index 3 once.
		if ((gameObject.tag == "goldenshade") && FaceMakeUpController.shadeR) {
			eyshadeRorig.overrideSprite = eyeshadR [0];
			FaceMakeUpController.shadeR = false;
		}
		if ((gameObject.tag == "greenshade") && FaceMakeUpController.shadeR) {
			eyshadeRorig.overrideSprite = eyeshadR [1];
			FaceMakeUpController.shadeR = false;
		}
		if ((gameObject.tag == "magnetshade") && FaceMakeUpController.shadeR) {
			eyshadeRorig.overrideSprite = eyeshadR [2];
			FaceMakeUpController.shadeR = false;
		}
		if ((gameObject.tag == "redshade") && FaceMakeUpController.shadeR) {
			eyshadeRorig.overrideSprite = eyeshadR [3];
			FaceMakeUpController.shadeR = false;
		}



		// The left eye is checked on its own, so both eyes change when both flags are true.
		if ((gameObject.tag == "goldenshade") && FaceMakeUpController.shadeL) {
			eyshadeLorig.overrideSprite = eyeshadL [0];
			FaceMakeUpController.shadeL = false;
		}
		if ((gameObject.tag == "greenshade") && FaceMakeUpController.shadeL) {
			eyshadeLorig.overrideSprite = eyeshadL [1];
			FaceMakeUpController.shadeL = false;
		}
		if ((gameObject.tag == "magnetshade") && FaceMakeUpController.shadeL) {
			eyshadeLorig.overrideSprite = eyeshadL [2];

			FaceMakeUpController.shadeL = false;
		}
		if ((gameObject.tag == "redshade") && FaceMakeUpController.shadeL) {
			eyshadeLorig.overrideSprite = eyeshadL [3];
			FaceMakeUpController.shadeL = false;
		}

	}

}
