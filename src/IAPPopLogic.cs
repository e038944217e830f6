using UnityEngine;

public class IAPPopLogic : MonoBehaviour
{

	// Use this for initialization
	void Start () {
        // Start runs once per object, so this logs the Item9 entry only on first activation.
        Debug.LogError("dsdsds:"+PayManager.m_pIns.ShopItemMap.GetValueByKey(PayType.Item9));
	}
}
