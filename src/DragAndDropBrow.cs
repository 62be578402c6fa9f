/*
 * Lets the player drag an eyebrow swatch to preview a colored eyebrow pair and then apply it. When
 * a drag begins, the object's tag picks a sprite index, and that pair is shown on the two preview
 * images. While dragging, the object follows the pointer. On release, the previews are hidden
 * through alpha and the object snaps back. The same index is copied to the lasting right or left
 * image only when the matching FaceMakeUpController flag is true, and that flag is then cleared.
 */
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine;

public class DragAndDropBrow : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler {

	/// <summary>
	/// Static, so every instance of this class shares it; it points at the swatch in flight and is
	/// null between drags.
	/// </summary>
	public static GameObject itemBeingDragged;
	Vector3 startPosition;

	/// <summary>
	/// Both arrays need at least six entries. The tags map brownbrow 0, purplebrow 1, redbrow 2,
	/// bluebrow 3, yellowbrow 4 and greenbrow 5, and a shorter array throws on the tags past its
	/// end.
	/// </summary>
	public Sprite[] eyebrowR;
	public Sprite[] eyebrowL;

	public Image eybrowR;
	public Image eybrowL;
	public Image eybrowRorig;
	public Image eybrowLorig;



	public void OnBeginDrag(PointerEventData eventData)
	{
		itemBeingDragged = gameObject;
		startPosition = transform.position;
		FaceMakeUpController.alphavalueMin = 0f;
		FaceMakeUpController.alphavalueMin1 = 0f;


		// A tag matches at most one branch; an unmatched tag leaves the previews as they were.
		if (gameObject.tag == "brownbrow")
		{
			eybrowR.overrideSprite = eyebrowR [0];
			eybrowL.overrideSprite = eyebrowL [0];
		}
		if (gameObject.tag == "purplebrow")
		{
			eybrowR.overrideSprite = eyebrowR [1];
			eybrowL.overrideSprite = eyebrowL [1];
		}
		if (gameObject.tag == "redbrow")
		{
			eybrowR.overrideSprite = eyebrowR [2];
			eybrowL.overrideSprite = eyebrowL [2];
		}
		if (gameObject.tag == "bluebrow")
		{
			eybrowR.overrideSprite = eyebrowR [3];
			eybrowL.overrideSprite = eyebrowL [3];
		}
		if (gameObject.tag == "yellowbrow")
		{
			eybrowR.overrideSprite = eyebrowR [4];
			eybrowL.overrideSprite = eyebrowL [4];
		}
		if (gameObject.tag == "greenbrow")
		{
			eybrowR.overrideSprite = eyebrowR [5];
			eybrowL.overrideSprite = eyebrowL [5];
		}
	}

	public void OnDrag(PointerEventData eventData)
	{
		Vector3 mousePos = Input.mousePosition;
		mousePos.z = 10.0f; //distance of the plane from the camera
		// ScreenToWorldPoint needs a depth, so the pointer is projected onto a plane ten units in
		// front of Camera.main.
		transform.position= Camera.main.ScreenToWorldPoint(mousePos);
	}

	public void OnEndDrag(PointerEventData eventData)
	{

		// Only alpha is zeroed, so the preview keeps its RGB tint and just becomes invisible.
		Color color_eybrwR = eybrowR.color;
		color_eybrwR.a = 0f;
		eybrowR.color = color_eybrwR;

		Color color_eybrwL = eybrowL.color;
		color_eybrwL.a = 0f;
		eybrowL.color = color_eybrwL;



		itemBeingDragged = null;
		transform.position = startPosition;


		// Clearing ebrowR makes one true flag apply to one drop. For example, a greenbrow drop
		// with ebrowR true writes index 5, and later drops change nothing until the flag is true
		// again.
		if ((gameObject.tag == "brownbrow") && FaceMakeUpController.ebrowR) {
			eybrowRorig.overrideSprite = eyebrowR [0];
			FaceMakeUpController.ebrowR = false;
		}
		if ((gameObject.tag == "purplebrow") && FaceMakeUpController.ebrowR) {
			eybrowRorig.overrideSprite = eyebrowR [1];
			FaceMakeUpController.ebrowR = false;
		}
		if ((gameObject.tag == "redbrow") && FaceMakeUpController.ebrowR) {
			eybrowRorig.overrideSprite = eyebrowR [2];
			FaceMakeUpController.ebrowR = false;
		}
		if ((gameObject.tag == "bluebrow") && FaceMakeUpController.ebrowR) {
			eybrowRorig.overrideSprite = eyebrowR [3];
			FaceMakeUpController.ebrowR = false;
		}
		if ((gameObject.tag == "yellowbrow") && FaceMakeUpController.ebrowR) {
			eybrowRorig.overrideSprite = eyebrowR [4];
			FaceMakeUpController.ebrowR = false;
		}
		if ((gameObject.tag == "greenbrow") && FaceMakeUpController.ebrowR) {
			eybrowRorig.overrideSprite = eyebrowR [5];
			FaceMakeUpController.ebrowR = false;
		}





		// The left side is checked on its own, so one drop applies to both sides when both flags
		// are true.
		if ((gameObject.tag == "brownbrow") && FaceMakeUpController.ebrowL) {
			eybrowLorig.overrideSprite = eyebrowL [0];
			FaceMakeUpController.ebrowL = false;
		}
		if ((gameObject.tag == "purplebrow") && FaceMakeUpController.ebrowL) {
			eybrowLorig.overrideSprite = eyebrowL [1];
			FaceMakeUpController.ebrowL = false;
		}
		if ((gameObject.tag == "redbrow") && FaceMakeUpController.ebrowL) {
			eybrowLorig.overrideSprite = eyebrowL [2];
			FaceMakeUpController.ebrowL = false;
		}
		if ((gameObject.tag == "bluebrow") && FaceMakeUpController.ebrowL) {
			eybrowLorig.overrideSprite = eyebrowL [3];

			FaceMakeUpController.ebrowL = false;
		}
		if ((gameObject.tag == "yellowbrow") && FaceMakeUpController.ebrowL) {
			eybrowLorig.overrideSprite = eyebrowL [4];

			FaceMakeUpController.ebrowL = false;
		}
		if ((gameObject.tag == "greenbrow") && FaceMakeUpController.ebrowL) {
			eybrowLorig.overrideSprite = eyebrowL [5];

			FaceMakeUpController.ebrowL = false;
		}

	}


}
