/*
 * Copies the main texture of ImgObj's renderer into SpriteObj as a full-texture sprite while the
 * scene is EditPhotoScene. Update rebuilds the sprite every frame only for about two seconds after
 * a texture appears. TempBool makes sure the two-second timer is scheduled once per texture, and
 * TempBool1 stops the rebuilding when that timer fires. A null texture clears both flags, so the
 * next texture starts a new window.
 */
using UnityEngine;

    public class SpriteInstantiater : MonoBehaviour {

        //Sprite
        public SpriteRenderer SpriteObj;
        //Image
        public Material ImgMat;
        public GameObject ImgObj;

        public GameObject ImgObj1;

        public bool TempBool;
        /// <summary>
        /// Static, so it is shared by every instance and outlives the scene; Start resets it to
        /// false.
        /// </summary>
        public static bool TempBool1;
	// Use this for initialization
	void Start () {
        TempBool = false;
        TempBool1 = false;

        if (Application.loadedLevelName == "EditPhotoScene" && ImgObj.GetComponent<Renderer>().material.mainTexture != null)
        {

            Texture2D tempTexture = ImgObj.GetComponent<Renderer>().material.mainTexture as Texture2D;
            Rect CanvasSprite;
            CanvasSprite = new Rect(0, 0, tempTexture.width, tempTexture.height);

            Sprite.Create(tempTexture, CanvasSprite, new Vector2(0, 0), 1f);//Kendi boyutunda
            SpriteObj.sprite = Sprite.Create(tempTexture, CanvasSprite, new Vector2(0.5f, 0.5f), 100.0f);//sprite ayarla canvas kadar
        }
    }
    void MakeTempBool1True()
    {
        TempBool1 = true;
    }
    // Update is called once per frame
    void Update () {

        if (Application.loadedLevelName == "EditPhotoScene")
        {
            if (ImgObj.GetComponent<Renderer>().material.mainTexture != null && TempBool == false)
            {
                Invoke("MakeTempBool1True", 2f);
                TempBool = true;
            }
            // Clearing both flags when the texture is removed gives the next texture a fresh
            // timer. Example: a texture set at t=0 rebuilds until t=2; if it is cleared at t=5 and
            // set again at t=6, it rebuilds until t=8.
            if (ImgObj.GetComponent<Renderer>().material.mainTexture == null)
            {
                TempBool1 = false;
                TempBool = false;
            }
            else if (TempBool1 == false)
            {
                
                Texture2D tempTexture = ImgObj.GetComponent<Renderer>().material.mainTexture as Texture2D;
                Rect CanvasSprite;
                CanvasSprite = new Rect(0, 0, tempTexture.width, tempTexture.height);

                Destroy(Sprite.Create(tempTexture, CanvasSprite, new Vector2(0, 0), 1f));//Kendi boyutunda
                Destroy(SpriteObj.sprite);
                SpriteObj.sprite = Sprite.Create(tempTexture, CanvasSprite, new Vector2(0.5f, 0.5f), 100.0f);//sprite ayarla canvas kadar
            }
        }
            
    }
}
