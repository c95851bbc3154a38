using UnityEngine;

public class CharAnimainLevelSel : MonoBehaviour {
	public Animator AnimalAnimator;
	// Use this for initialization
	void Start () {
	AnimalAnimator.SetInteger("PresentAnim",0);
		Invoke("MakeSeconAnim",2);
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void MakeSeconAnim(){
		if(AnimalAnimator.isActiveAndEnabled)
		AnimalAnimator.SetInteger("PresentAnim",1);
		Invoke("MakeThirdAnim",4);
	}

	void MakeThirdAnim(){
		if(AnimalAnimator.isActiveAndEnabled)
		AnimalAnimator.SetInteger("PresentAnim",2);
	}
}
