/*
 * Turns touch drags into movement of an aim object that the main camera looks at, and limits
 * horizontal drags by this object's yaw. Update first works out the right and left permissions
 * from the current local Y rotation, measured against the rotation saved in Start. It then picks
 * touch sensitivities: zoom-based when Gun.TempboolMove is true, fixed otherwise. Next,
 * directionController applies drags, and a repeating MoveTheObj is started or stopped to add slow
 * random sway while TempboolMove holds. Drag deltas are in viewport units and smoothed.
 */
using UnityEngine;

public class TouchController : MonoBehaviour {
	public bool scroller;
	public GameObject mainAim;
	/// <summary>
	/// Last touch position in viewport units, used as the origin of the next drag delta.
	/// </summary>
	Vector2 init = new Vector2 (0, 0);
	Vector2 diff = new Vector2 (0, 0);
	Vector3 finalpos;
	public Transform LookAts;
	
	public float valSign = 0f;
	
	Vector3 pos;
    public bool CanMove;
    public bool Moving;
    public float RandomxValue;
    public float RandomYValue;
	public Vector3 IniialValue = new Vector3 (0f, 0f, 0f);
	public Vector3 DiffValue = new Vector3 (0f, 0f, 0f);
	public bool clicking;
	public int ActiveTouch;
	public Camera FpsCamera;
	public Vector3 NewPos;
	public float SmoothValToMov = 0.1f;
	public float TouchSensitivityX;
	public float TouchSensitivityY;
	
	public float ZoomValue;
	public int Min;
	public int Max;
	public bool ZoomSlidebgClicking;
	public int Id1;
	public int Id2;
	public int fingerId;
	
	public int[] touchids ;
	public bool tempBool = true;
	public GUIText Temptext;
	public Vector3 TempPos;
    public Vector2 firstPressPos;
    public Vector2 secondPressPos;
    public Vector2 currentSwipe;
	public float MaxRight;
	public float MaxLeft;
	public bool CanMoveLeft;
	public bool CanMoveRight;
	public bool TempCanMoveRight;

    public float MaxRightValue;
    public float MaxLeftValue;
    public float MaxRightExtravalue;
    public float MaxLeftExtravalue;
	/// <summary>
	/// Yaw saved in Start. Both drag limits are offsets from it.
	/// </summary>
	private float initialRot;
    /// <summary>
    /// Yaw offset from initialRot where leftward drags become blocked. Start sets it to 320 in
    /// SafariMode and 270 elsewhere.
    /// </summary>
    public float LeftMostValue;
    public float MaxY;
	private GameObject nextBtn;
    float buildTexPageWidth = 1280;
    float buildTexPageHeight = 800;
	// Use this for initialization
	void Start ()
	{
        if (Application.loadedLevelName == "SafariMode")
        {
            LeftMostValue = 320;
        }
        else
        {
            LeftMostValue = 270;
        }
		initialRot = transform.localRotation.eulerAngles.y;
		CanMoveLeft=true;
		CanMoveRight=true;
		TempCanMoveRight=true;
		
		TouchSensitivityX = 5f;
		TouchSensitivityY = 2f;
		clicking = false;
		Moving=false;
		Input.multiTouchEnabled=true;
		finalpos = mainAim.transform.position;
		CanMove=false;
		NewPos=mainAim.transform.position;
	}
	/// <summary>
	/// Subtracts 360 once, so 300 + 90 = 390 becomes 30. The inputs are yaw (0–360) plus at most
	/// 320, so they stay below 720.
	/// </summary>
	float Clamp(float value)
	{
		if (value > 360) {
			float newvalue=(value-360);
			return newvalue;
		} else {
			return value;
		}
	}
    /// <summary>
    /// Drag permissions, recomputed from the yaw every Update. Both start true.
    /// </summary>
    bool right = true, left = true;
	// Update is called once per frame
	void Update ()
	{
	
		// Right is blocked while yaw lies between initialRot+90 and initialRot+180. With
		// initialRot 0, yaw 120 sets right false, and yaw 45 or 200 sets it true again.
		if(transform.localRotation.eulerAngles.y<Clamp(initialRot+90)||transform.localRotation.eulerAngles.y>Clamp(initialRot+180))
		{
            right = true;
		}
		if(transform.localRotation.eulerAngles.y>Clamp(initialRot+90))
		{
			if(transform.localRotation.eulerAngles.y<Clamp(initialRot+180))
			{
                right = false;
			}
		}
        // Left is blocked between initialRot+180 and initialRot+LeftMostValue. With initialRot 0
        // and LeftMostValue 270, yaw 200 blocks left and yaw 300 allows it.
        if (transform.localRotation.eulerAngles.y > Clamp(initialRot + LeftMostValue) || transform.localRotation.eulerAngles.y < Clamp(initialRot + 180))
		{
           left = true;
		}
        if (transform.localRotation.eulerAngles.y < Clamp(initialRot + LeftMostValue))
		{
            if (transform.localRotation.eulerAngles.y > Clamp(initialRot + 180))
			{
                left = false;
                Debug.Log("NoLeft");
			}
		}
		TempPos=mainAim.transform.position;
		
		// Found by name every frame, so the scene must contain SliderObj with a ColorScript or
		// this line throws.
		ColorScript slider=GameObject.Find("SliderObj").GetComponent<ColorScript>() ;
		if (Gun.TempboolMove == true) {
            SmoothValToMov = 0.01f;
			TouchSensitivityY=0.2f;
            // With outputValue 20, ZoomValue is 40. That gives X = 40*0.1+0.4 = 4.4 and Y =
            // 40*0.05+0.2 = 2.2, so a higher slider value makes aiming less sensitive.
            ZoomValue = 60 - slider.outputValue;
            TouchSensitivityX = Mathf.RoundToInt(ZoomValue) * 0.1f + 0.4f;
            TouchSensitivityY = Mathf.RoundToInt(ZoomValue) * 0.05f + 0.2f; 
		}
		if (Gun.TempboolMove == false) {
            SmoothValToMov = 0.1f;
			TouchSensitivityX=8f;
			TouchSensitivityY=3f;
				}
			directionController();
            if (Gun.TempboolMove)
            {
                CanMove = true;
            }
            if (!Gun.TempboolMove)
            {
                CanMove = false;
                CancelInvoke("MoveTheObj");
                Moving = false;
                tempBool = true;
            }
        // tempBool lets InvokeRepeating start only once per TempboolMove period. When TempboolMove
        // turns false, the repeat is cancelled and tempBool is reset.
        if (CanMove && tempBool)
        {
            // MoveTheObj runs after 0.1 s and then every 2 s, each time choosing a new sway
            // offset.
            InvokeRepeating("MoveTheObj", 0.1f, 2f);
            tempBool = false;
        }
        if (Moving)
        {
            // Moves a 0.35*deltaTime fraction toward the current position plus the offset, so the
            // aim drifts slowly in that direction until the next pick.
            mainAim.transform.localPosition = Vector3.Lerp(mainAim.transform.localPosition, new Vector3(mainAim.transform.localPosition.x + RandomxValue, mainAim.transform.localPosition.y + RandomYValue, mainAim.transform.localPosition.z), 0.35f * Time.deltaTime);
        }
	}
	void MoveTheObj()
	{
	Moving=true;

    // Sway offsets range from -0.04 to 0.04 local units on each axis.
    RandomxValue = Random.Range(-0.04f, 0.04f);
    RandomYValue = Random.Range(-0.04f, 0.04f);
	}
	void directionController()
	{
		if(transform.localRotation.eulerAngles.y<60)
		{
			TempCanMoveRight = true;
		}
		if(transform.localRotation.eulerAngles.y>=60)
		{
			TempCanMoveRight = false;
		}
		if (Input.touchCount > 0)
        {
            for (int i = 0; i < Input.touchCount; i++)
            {
                Touch touch = Input.GetTouch(i);
                // Began resets the drag origin, so a new touch doesn't jump from where the
                // previous finger lifted.
                if (touch.phase == TouchPhase.Began)
                {
                    scroller = true;

                    init = ConvertToViewportVector2(touch.position);
                    clicking = true;
                    mainAim.transform.position = TempPos;
                }

                if (touch.phase == TouchPhase.Moved)
                {
                    clicking = true;
                    if (scroller == true && !ZoomSlidebgClicking)
                    {

                        // Moves diff toward this frame's viewport delta by 5*deltaTime. At 60 fps
                        // that is about 8% per frame, which smooths jitter.
                        diff = Vector2.Lerp(diff, ConvertToViewportVector2(touch.position) - init, Time.deltaTime * 5f);
                        init = ConvertToViewportVector2(touch.position);

						// Only the horizontal direction is gated. Vertical movement is applied
						// together with an allowed horizontal step, so it is dropped when that
						// step is blocked. If diff.x is exactly 0, neither branch runs.
						if(diff.x>0)
						{
							if (right)
							{
								Debug.Log("RightMoving");
                                // Translate uses the aim's local space by default, while the
                                // direction vectors come from this object's right and up axes.
                                mainAim.transform.Translate(transform.right * diff.x * TouchSensitivityX);
                                mainAim.transform.Translate(transform.up * diff.y * TouchSensitivityY);
                              
							}
						}
						if(diff.x<0)
						{
                            if (left)
							{
                                Debug.Log("LeftMoving");
                                mainAim.transform.Translate(transform.right * diff.x * TouchSensitivityX);
                                mainAim.transform.Translate(transform.up * diff.y * TouchSensitivityY);
                             
							}
						}
                       

                    }

                }

                if (touch.phase == TouchPhase.Ended)
                {

                    // Drags stop applying until the next Began sets scroller again.
                    scroller = false;
                }
            }


        }

        // The main camera turns toward the aim only while the FPS camera is enabled.
        if (FpsCamera.enabled)
        {
            Camera.main.transform.LookAt(mainAim.transform);
        }
		
	}
	
    Vector3 ConvertToViewport(Vector3 MousePos)
    {
        return new Vector3(MousePos.x / Screen.width, MousePos.y / Screen.height, 0);
    }
    /// <summary>
    /// Maps pixels to 0–1 of the screen, so x 640 on a 1280-wide screen gives 0.5. This keeps drag
    /// speed independent of resolution.
    /// </summary>
    Vector2 ConvertToViewportVector2(Vector2 MousePos)
    {
        return new Vector2(MousePos.x / Screen.width, MousePos.y / Screen.height);
    }
    void GuiTextureSizer(GUITexture guitextureName, float textureWidth, float textureHeight)
    {
        guitextureName.pixelInset = new Rect(0, 0, Screen.width * (textureWidth / buildTexPageWidth), Screen.height * (textureHeight / buildTexPageHeight));
    }

}
