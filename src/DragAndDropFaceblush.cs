/*
 * Lets the player drag a blush swatch to preview a colored pair on both cheeks and then apply it.
 * When a drag begins, the object's tag picks a sprite index for the two preview images, and the
 * object then tracks the pointer. On release, the previews are hidden through alpha and the object
 * snaps back. The index is written to the lasting right or left image only while
 * FaceMakeUpController.blushR or blushL is true, and the flag is cleared after the write.
 */
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine;

public class DragAndDropFaceblush : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{
	
	public static GameObject itemBeingDragged;
	Vector3 startPosition;


	/// <summary>
	/// Both arrays need at least four entries: goldenblush 0, greenblush 1, pinkblush 2, redblush
	/// 3.
	/// </summary>
	public Sprite[] faceblushR;
	public Sprite[] faceblushL;

	public Image fcblushR;
	public Image fcblushL;
	public Image fcblushRorig;
	public Image fcblushLorig;


 
	public void OnBeginDrag(PointerEventData eventData)
	{
		itemBeingDragged = gameObject;
		startPosition = transform.position;
		FaceMakeUpController.alphavalueMin = 0f;
		FaceMakeUpController.alphavalueMin1 = 0f;


		// A tag matches at most one branch; an unmatched tag leaves the previews as they were.
		if (gameObject.tag == "goldenblush")
		{
			fcblushR.overrideSprite = faceblushR [0];
			fcblushL.overrideSprite = faceblushL [0];
		}

		if (gameObject.tag == "greenblush")
		{
			fcblushR.overrideSprite = faceblushR [1];
			fcblushL.overrideSprite = faceblushL [1];
		}

		if (gameObject.tag == "pinkblush")
		{
			fcblushR.overrideSprite = faceblushR [2];
			fcblushL.overrideSprite = faceblushL [2];
		}


		if (gameObject.tag == "redblush")
		{
			fcblushR.overrideSprite = faceblushR [3];
			fcblushL.overrideSprite = faceblushL [3];
		}
	}

	public void OnDrag(PointerEventData eventData)
	{
		Vector3 mousePos = Input.mousePosition;
		mousePos.z = 10.0f; //distance of the plane from the camera
		// The pointer is projected onto a plane ten units in front of Camera.main.
		transform.position= Camera.main.ScreenToWorldPoint(mousePos);
	}



	public void OnEndDrag(PointerEventData eventData)
	{

		// Alpha alone is zeroed, so the preview keeps its RGB tint.
		Color color_fcblushR = fcblushR.color;
		color_fcblushR.a = 0f;
		fcblushR.color = color_fcblushR;

		Color color_fcblushL = fcblushL.color;
		color_fcblushL.a = 0f;
		fcblushL.color = color_fcblushL;



		itemBeingDragged = null;
		transform.position = startPosition;


		// Resetting blushR makes one true flag apply to a single drop; a pinkblush drop with
		// blushR true writes index 2 once.
		if ((gameObject.tag == "goldenblush") && FaceMakeUpController.blushR) {
			fcblushRorig.overrideSprite = faceblushR [0];
			FaceMakeUpController.blushR= false;
		}
		if ((gameObject.tag == "greenblush") && FaceMakeUpController.blushR) {
			fcblushRorig.overrideSprite = faceblushR [1];
			FaceMakeUpController.blushR = false;
		}
		if ((gameObject.tag == "pinkblush") && FaceMakeUpController.blushR) {
			fcblushRorig.overrideSprite = faceblushR [2];
			FaceMakeUpController.blushR= false;
		}
		if ((gameObject.tag == "redblush") && FaceMakeUpController.blushR) {
			fcblushRorig.overrideSprite = faceblushR [3];
			FaceMakeUpController.blushR = false;
		}


		// The left cheek is tested on its own, so both cheeks change when both flags are true.
		if ((gameObject.tag == "goldenblush") && FaceMakeUpController.blushL) {
			fcblushLorig.overrideSprite = faceblushL [0];
			FaceMakeUpController.blushL = false;
		}
		if ((gameObject.tag == "greenblush") && FaceMakeUpController.blushL) {
			fcblushLorig.overrideSprite = faceblushL [1];
			FaceMakeUpController.blushL = false;
		}
		if ((gameObject.tag == "pinkblush") && FaceMakeUpController.blushL) {
			fcblushLorig.overrideSprite = faceblushL [2];
			FaceMakeUpController.blushL= false;
		}
		if ((gameObject.tag == "redblush") && FaceMakeUpController.blushL) {
			fcblushLorig.overrideSprite = faceblushL [3];

			FaceMakeUpController.blushL = false;
		}
	}


}
