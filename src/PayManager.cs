/*
 * Keeps a map from pay type to item name, shared through PayManager.m_pIns; a type with no entry
 * gives null.
 */
using UnityEngine;

public enum PayType { Item9 }

public class ShopItemMap : Dictionary<PayType, string> {
	public string GetValueByKey(PayType key){
		return this.GetValueOrDefault(key);
	}
}

public class PayManager : MonoBehaviour {
	public static PayManager m_pIns = null;
	public ShopItemMap ShopItemMap = new();
	void Awake(){
		m_pIns = this;
	}
}
