using UnityEngine;

/// <summary>
/// List cell for the bank, with no behaviour beyond ScrollableCell.
/// </summary>
public class BankItem : ScrollableCell {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
