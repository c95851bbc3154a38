using UnityEngine;

public class InAppPurchaseManager : MonoBehaviour {

	//0-5 the badge packs, 6-11 the cash packs; each price is kept in PlayerPrefs under its id
	public static string[] allSkus = {"badges_pack_1","badges_pack_2","badges_pack_3","badges_pack_4","badges_pack_5","badges_pack_6",
		"cash_pack_1","cash_pack_2","cash_pack_3","cash_pack_4","cash_pack_5","cash_pack_6"};
}
