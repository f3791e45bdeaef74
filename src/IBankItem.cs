/*
 * Base for bank panels; subclasses implement both refresh methods.
 */
using UnityEngine;
using Define;
using Google.Protobuf;
using AssemblyCSharp;

public abstract class IBankItem : MonoBehaviour {

	public abstract void Refresh();
	public abstract void halfRefresh();
}
