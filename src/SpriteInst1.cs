/*
 * Copies the main texture of ImgObj1's renderer onto SpriteObj as a sprite covering the whole
 * texture, with a centred pivot and 100 pixels per unit, but only while the loaded scene is
 * LevelComplete. Start builds the first sprite and Update rebuilds it every frame, so changes to
 * the texture show up.
 */
using UnityEngine;

    public class SpriteInst1 : MonoBehaviour {

        //Sprite
        public SpriteRenderer SpriteObj;
        public GameObject ImgObj1;
        // Use this for initialization
        void Start () {
        if (Application.loadedLevelName == "LevelComplete")
        {
            Texture2D tempTexture = ImgObj1.GetComponent<Renderer>().material.mainTexture as Texture2D;
            Rect CanvasSprite;
            CanvasSprite = new Rect(0, 0, tempTexture.width, tempTexture.height);

            Sprite.Create(tempTexture, CanvasSprite, new Vector2(0, 0), 1f);//Kendi boyutunda
            SpriteObj.sprite = Sprite.Create(tempTexture, CanvasSprite, new Vector2(0.5f, 0.5f), 100.0f);//sprite ayarla canvas kadar
        }
    }
	
	// Update is called once per frame
	void Update () {

        if (Application.loadedLevelName == "LevelComplete")
        {
            Texture2D tempTexture = ImgObj1.GetComponent<Renderer>().material.mainTexture as Texture2D;
            Rect CanvasSprite;
            CanvasSprite = new Rect(0, 0, tempTexture.width, tempTexture.height);

            Destroy(Sprite.Create(tempTexture, CanvasSprite, new Vector2(0, 0), 1f));//Kendi boyutunda
            // The previous sprite is destroyed before the new one is assigned, so rebuilding every
            // frame does not pile up sprite objects.
            Destroy(SpriteObj.sprite);
            SpriteObj.sprite = Sprite.Create(tempTexture, CanvasSprite, new Vector2(0.5f, 0.5f), 100.0f);//sprite ayarla canvas kadar
        }
    }
}
