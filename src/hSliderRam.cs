/*
 * A draggable horizontal slider built from GUITexture elements. Start sizes the parts for a
 * 1280x800 reference screen and computes the thumb's travel as screen-width fractions. Update
 * grabs the thumb when the left button is held over it and drops it on release. While it is held,
 * moveThumb clamps the thumb into that travel and maps its position linearly onto
 * minLimit..maxLimit.
 */
using UnityEngine;

public class hSliderRam : MonoBehaviour
{
	public GUITexture SliderBG;
	public GUITexture SliderThumb;
	private Vector2 ThumbPos;
	private float minX;
	private float maxX;
	private Rect BounderyRect;
	private bool canMove;
	public GUIText min;
	public GUIText max;
	public GUIText output;
	public float minLimit;
	public float maxLimit;
	public float outputValue;
	
	void Start()
	{
		// Integer division truncates, e.g. a 1920-pixel width gives 1920*366/1280 = 549 pixels.
		SliderBG.pixelInset = new Rect(0f,0f,Screen.width*366/1280,Screen.height*96/800); ;
		SliderThumb.pixelInset = new Rect(0f,0f,Screen.width*50/1280,Screen.height*50/800);
		BounderyRect = SliderBG.GetScreenRect();

		// get min and max X value of the slider;
		minX = SliderBG.GetScreenRect().xMin/Screen.width;
		// The thumb's width is subtracted so that the thumb's right edge, not its left, stops at
		// the background's end.
		maxX = SliderBG.GetScreenRect().xMax/Screen.width - (SliderThumb.GetScreenRect().xMax- SliderThumb.GetScreenRect().xMin)/Screen.width;

		outputValue = minLimit;


	}
	
	void Update()
	{
		ThumbPos = new Vector2(Input.mousePosition.x/Screen.width,Input.mousePosition.y/Screen.height);

		// mouse input
		if(Input.GetMouseButton(0))
		{	
			if (SliderThumb.GetScreenRect().Contains(Input.mousePosition))
			{
				canMove = true;
			}
		}
		if(Input.GetMouseButtonUp(0))
		{
			canMove =false;
		}

		if (canMove)
		{
			moveThumb(new Vector2(Input.mousePosition.x/Screen.width,Input.mousePosition.y/Screen.height));
		}
		
	}
	
	private void moveThumb(Vector2 TouchPos)
	{
		SliderThumb.transform.position = new Vector3(Mathf.Clamp(TouchPos.x,minX,maxX),SliderThumb.transform.position.y,3);
		// For example, minX 0.1, maxX 0.3, a thumb at 0.2 and limits 0..10 give 0 + 0.5*10 = 5.
		outputValue = minLimit + (SliderThumb.transform.position.x-minX)/(maxX-minX) *(maxLimit - minLimit);
		output.text = "OutPut : " +outputValue.ToString();
	}
}
