/*
 * At start, shows one gun chosen by a number stored in PlayerPrefs and hides the rest. Stored
 * values 1 to 8 map to Guns[0] to Guns[7] and also hide Introgun. Any other value, including the
 * default 0 when nothing is stored, leaves only the intro gun active. MakeGunsfalse runs before
 * any gun is shown, so at most one array entry ends up active.
 */
using UnityEngine;

public class WhichGunToVisible : MonoBehaviour
{
    public GameObject Introgun;
    public GameObject[] Guns;
	
	void Start ()
	{
        Introgun.gameObject.SetActive(true);
        MakeGunsfalse();
        // A stored 1 is changed to 2, so this block runs on only one start. The intro gun was
        // already activated before it.
        if (PlayerPrefs.GetInt("IntroLevelIsDone") == 1)
        {
            Debug.Log("Intro Level is Not Done");
            Introgun.gameObject.SetActive(true);
            PlayerPrefs.SetInt("IntroLevelIsDone", 2);
        }

        // Each branch reads the key again, and only the branch matching the stored number runs.
        // Guns must hold at least that many entries.
        if(PlayerPrefs.GetInt("SelectedGunNumeberIs")==1)
        {
            Debug.Log("1");

            MakeGunsfalse();
            Guns[0].gameObject.SetActive(true);
            Introgun.gameObject.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SelectedGunNumeberIs") == 2)
        {
            Debug.Log("2");

            MakeGunsfalse();
            Guns[1].gameObject.SetActive(true);
            Introgun.gameObject.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SelectedGunNumeberIs") == 3)
        {
            Debug.Log("3");

            MakeGunsfalse();
            Guns[2].gameObject.SetActive(true);
            Introgun.gameObject.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SelectedGunNumeberIs") == 4)
        {
            Debug.Log("4");

            MakeGunsfalse();
            Guns[3].gameObject.SetActive(true);
            Introgun.gameObject.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SelectedGunNumeberIs") == 5)
        {
            Debug.Log("5");

            MakeGunsfalse();
            Guns[4].gameObject.SetActive(true);
            Introgun.gameObject.SetActive(false);
        }

        if (PlayerPrefs.GetInt("SelectedGunNumeberIs") == 6)
        {
            Debug.Log("6");

            MakeGunsfalse();
            Guns[5].gameObject.SetActive(true);
            Introgun.gameObject.SetActive(false);
        }
        if (PlayerPrefs.GetInt("SelectedGunNumeberIs") == 7)
        {
            Debug.Log("7");

            MakeGunsfalse();
            Guns[6].gameObject.SetActive(true);
            Introgun.gameObject.SetActive(false);
        }

        if (PlayerPrefs.GetInt("SelectedGunNumeberIs") == 8)
        {
            Debug.Log("7");

            MakeGunsfalse();
            Guns[7].gameObject.SetActive(true);
            Introgun.gameObject.SetActive(false);
        }
	}
    /// <summary>
    /// Every entry in Guns must be assigned, since each one is deactivated here.
    /// </summary>
    void MakeGunsfalse()
    {
        for (int i = 0; i < Guns.Length;i++)
        {
            Guns[i].gameObject.SetActive(false);
        }
    }
	void Update ()
	{
	
	}
}
