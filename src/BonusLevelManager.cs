using UnityEngine;

public class BonusLevelManager : MonoBehaviour {

	public GameObject FinalPosToMove;
	public GameObject[] AnimalInstPos;

	public int WhichAnimalToInst;
	public int WhichPosToInst;

	public GameObject[] Animals;
	public GUITexture InstructionPopup;
	public GUITexture ContinueBtn;
	public GUIText IntstructionText;

	public int RandomNumber;
	public bool TempBool;
	public GUIText MisssionObj;
	public GUIText NoOfanimals;
	public GUIText TimeText;
	public GUITexture TimeTex;

	public int temp;




	private const float buildTexPageWidth = 1280.0f;
	private const float buildTexPageHeight = 800.0f;

	void Start () {
		MisssionObj.text="MISSION OBJECTIVE";
		MisssionObj.fontSize=Screen.width/40;
		NoOfanimals.text="No of animals killed:"+PlayerPrefs.GetInt("NoOfAnimalsKilledInBonusLevel").ToString();
		NoOfanimals.fontSize=Screen.width/50;
		PlayerPrefs.SetInt("CanStartBonusLevel",0);
		Time.timeScale=0f;
		TempBool=true;

		GuiTextureSizer(TimeTex,216,68);

		RandomNumber=Random.Range(0,4);
		GuiTextureSizer(InstructionPopup,1268,380);
		GuiTextureSizer(ContinueBtn,280,84);
		if(RandomNumber==0){
			IntstructionText.text="Congratulations! Level up!\nIt’s time to earn some extra cash. Hit wild animals as many \nas you can!";
			IntstructionText.transform.position=new Vector3(0.29f,0.65f,4);
		}
		
		if(RandomNumber==1){
			IntstructionText.text="Congratulations! Level up!\nGet your gun ready, it’s time for extra rounds,kill’em all.";
			IntstructionText.transform.position=new Vector3(0.29f,0.63f,4);
		}
		
		if(RandomNumber==2){
			IntstructionText.text="Congratulations! Level up!\nIt’s time for Bonus! Kill more, Earn more!";
			IntstructionText.transform.position=new Vector3(0.29f,0.63f,4);
		}
		
		if(RandomNumber==3){
			IntstructionText.text="Congratulations! Level up!\nExtra Cash! Aim & Shoot to earn some extra cash.";
			IntstructionText.transform.position=new Vector3(0.29f,0.63f,4);
		}

		IntstructionText.fontSize=Screen.width/40;

		Debug.Log (Animals.Length);
		WhichAnimalToInst=Random.Range(0,Animals.Length);
		WhichPosToInst=Random.Range(0,AnimalInstPos.Length);
		Debug.Log ("Random Animal"+WhichAnimalToInst);


	} 
	
	// Update is called once per frame
	void Update () 
	{
		NoOfanimals.text="No of animals killed : "+PlayerPrefs.GetInt("NoOfAnimalsKilledInBonusLevel").ToString();
		NoOfanimals.fontSize=Screen.width/50;
		TimeText.text="00:"+MakeBonusLevelComplete.tempint.ToString();
		TimeText.fontSize=Screen.width/50;
		Debug.Log("timr"+Time.timeScale);
		if(ContinueBtn.GetScreenRect().Contains(Input.mousePosition)&&Input.GetMouseButtonDown(0)&&ContinueBtn.isActiveAndEnabled){
			Time.timeScale=1;


			PlayerPrefs.SetInt("CanStartBonusLevel",1);
			InstructionPopup.enabled=false;
			ContinueBtn.enabled=false;

			IntstructionText.enabled=false;
			ContinueBtn.enabled=false;





		}
		if(TempBool==true&&PlayerPrefs.GetInt("CanStartBonusLevel")==1){
			GameObject go=null;
			go=(GameObject)Instantiate(Animals[WhichAnimalToInst],AnimalInstPos[WhichPosToInst].transform.position,AnimalInstPos[WhichPosToInst].transform.rotation);
			go.gameObject.GetComponent<NavMeshAgent>().SetDestination(FinalPosToMove.transform.position);
			go.gameObject.GetComponent<NavMeshAgent>().speed=10;

			InvokeRepeating("InstantaiteAnimal",1,6);
			TempBool=false;
		}

	}

	void InstantaiteAnimal(){
		WhichPosToInst=Random.Range(0,AnimalInstPos.Length);
		GameObject go=null;
		go=(GameObject)Instantiate(Animals[WhichAnimalToInst],AnimalInstPos[WhichPosToInst].transform.position,AnimalInstPos[WhichPosToInst].transform.rotation);
		go.gameObject.GetComponent<NavMeshAgent>().SetDestination(FinalPosToMove.transform.position);
		go.gameObject.GetComponent<NavMeshAgent>().speed=10;
	}

	
	/** !
    * 	This function places the sprite based on the actual hardcoded scaling in the pixelInset based on the device and its resolution setting.
    * 
    *	\param guitextureName This is the input the sprite rendered you want to change in size.
    *	\param textureWidth  This is the desired width you want the graphic to be relative to its resolution that it was built in.  Example: 1280x800
    *	\param textureHeight  This is the desired height you want the graphic to be relative to its resolution that it was built in.  Example: 1280x800
    */
	void GuiTextureSizer(GUITexture guitextureName, float textureWidth, float textureHeight)
	{
		guitextureName.pixelInset = new Rect(0,0, Screen.width *  (textureWidth / buildTexPageWidth), Screen.height * (textureHeight / buildTexPageHeight));
	}
}
