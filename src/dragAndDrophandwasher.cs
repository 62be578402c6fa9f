/*
 * Lets a UI image be dragged with the pointer and snaps it back to its starting place on release.
 * It shows img[0] while dragging and img[1] afterwards, each resized to the sprite's native size,
 * so img needs at least two sprites. The static itemBeingDragged, shared by all instances, holds
 * the dragged object until the drag ends.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class dragAndDrophandwasher : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{

 	
	public static GameObject itemBeingDragged;
	Vector3 startPosition;

    public Sprite[] img;

	public void OnBeginDrag(PointerEventData eventData)
	{
		itemBeingDragged = gameObject;
		startPosition = transform.position;

        gameObject.GetComponent<Image>().overrideSprite = img[0];
        gameObject.GetComponent<Image>().SetNativeSize();

	}

	public void OnDrag(PointerEventData eventData)
	{
		Vector3 newPosition = Input.mousePosition;
		newPosition.z = 10;
		// ScreenToWorldPoint needs a distance from the camera in z; 10 puts the item 10 units in
		// front of the main camera.
		transform.position = Camera.main.ScreenToWorldPoint(newPosition);

	}

	public void OnEndDrag(PointerEventData eventData)
	{
        gameObject.GetComponent<Image>().overrideSprite = img[1];
        gameObject.GetComponent<Image>().SetNativeSize();
        itemBeingDragged = null;
        transform.position = startPosition;
    }
}
