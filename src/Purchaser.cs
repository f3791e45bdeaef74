/*
 * Runs Google Play in-app purchases through Unity IAP, with an order request before each purchase
 * and a receipt check after it. Start registers fifteen consumable products, and OnInitialized
 * stores the controller and extension provider. A BuyConsumable method posts the user id and a
 * server product id to the order endpoint. The parsed reply goes into the shared data field, and
 * unless its code is "500" the matching store product is bought. ProcessPurchase and
 * OnPurchaseFailed then send the receipt json, its signature and the orderNo from that same data
 * field to the check endpoint, so a store result must follow a completed order request.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Purchasing;
using System;
using UnityEngine.Purchasing.Extension;
using System.Net;
using System.Text;
using System.IO;
using LitJson;
using AssemblyCSharp;

/// <summary>
/// Implements IStoreListener, so Unity IAP calls back into OnInitialized, OnInitializeFailed,
/// ProcessPurchase and OnPurchaseFailed on this component.
/// </summary>
public class Purchaser : MonoBehaviour, IStoreListener
{

    /// <summary>
    /// Stays null until OnInitialized runs; Start and IsInitialized treat null as not yet ready.
    /// </summary>
    private IStoreController mStoreController;          
    private IExtensionProvider mExtensionProvider;      

    protected ConfigurationBuilder builder;

    private bool ISGoogle = true;
	public static string kProductIDConsumable = "consumable";  
	public static string kProductIDNonConsumable = "nonconsumable"; 

	public static string kProductIDSubscription = "subscription"; 


	/// <summary>
	/// Store ids, each paired with a server id by the Buy methods: product_1 to 6 use
	/// StoreInit.productIdlist[0..5], product_7 to 12 use diamondlist[0..5], and product_13 to 15
	/// use viplist[0..2].
	/// </summary>
	const string product_1 = "coin_cny_60000";
	const string product_2 = "coin_cny_300000";
	const string product_3 = "coin_cny_600000";
	const string product_4 = "coin_cny_1800000";
	const string product_5 = "coin_cny_3000000";
	const string product_6 = "coin_cny_6000000";
	const string product_7= "room_card_cny_2";
    const string product_8= "room_card_cny_10";
    const string product_9 = "room_card_cny_20";
    const string product_10 = "room_card_cny_60";
    const string product_11 = "room_card_cny_100";
    const string product_12 = "room_card_cny_200";
    const string product_13 = "vip_cny_1";
    const string product_14 = "vip_cny_2";
    const string product_15 = "vip_cny_3";

    /// <summary>
    /// Holds the latest reply of the order endpoint and is replaced by every Post. The Buy
    /// callbacks read its code and msg, and the receipt methods read data.orderNo from it.
    /// </summary>
    JsonData data = new JsonData();
    string url = "http://shop-api.example:8090/texas/google/order";
    /// <summary>
    /// Holds the latest reply of the receipt-check endpoint; each PostGoogleReturn replaces it
    /// before its callback reads msg.
    /// </summary>
    JsonData googledata = new JsonData();
    string googleurl = "http://shop-api.example:8090/texas/google/checkGoogle";
    int userid;
    string orderNo;

    public void Awake()
    {
        
    }


    void Start()
    {
        // Start only initializes when no controller is present, and InitPurchasing also returns
        // early once both controller and provider are set.
        if (mStoreController == null)
        {
            InitPurchasing();
        }



        // Read as an int from the facade's user info. Until Start runs it keeps the default 0,
        // which a Buy method would send as uid.
        userid = (int)Facade.GetFacade().data.userInfo.UserId;//用户Id
    }

    public void InitPurchasing()
    {
        if (IsInitialized())
        {
            return;
        }


        // Every product is registered with the same id for the catalog and for Google Play, and
        // all fifteen are Consumable, so each can be bought again and again.
        ConfigurationBuilder builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());

        builder.AddProduct(product_1, ProductType.Consumable, new IDs() { { product_1, GooglePlay.Name } });
        builder.AddProduct(product_2, ProductType.Consumable, new IDs() { { product_2, GooglePlay.Name } });
		builder.AddProduct(product_3, ProductType.Consumable, new IDs() { { product_3, GooglePlay.Name } });
		builder.AddProduct(product_4, ProductType.Consumable, new IDs() { { product_4, GooglePlay.Name } });
		builder.AddProduct(product_5, ProductType.Consumable, new IDs() { { product_5, GooglePlay.Name } });
		builder.AddProduct(product_6, ProductType.Consumable, new IDs() { { product_6, GooglePlay.Name } });
		builder.AddProduct(product_7, ProductType.Consumable, new IDs() { { product_7, GooglePlay.Name } });
		builder.AddProduct(product_8, ProductType.Consumable, new IDs() { { product_8, GooglePlay.Name } });
		builder.AddProduct(product_9, ProductType.Consumable, new IDs() { { product_9, GooglePlay.Name } });
		builder.AddProduct(product_10, ProductType.Consumable, new IDs() { { product_10, GooglePlay.Name } });
		builder.AddProduct(product_11, ProductType.Consumable, new IDs() { { product_11, GooglePlay.Name } });
		builder.AddProduct(product_12, ProductType.Consumable, new IDs() { { product_12, GooglePlay.Name } });
		builder.AddProduct(product_13, ProductType.Consumable, new IDs() { { product_13, GooglePlay.Name } });
		builder.AddProduct(product_14, ProductType.Consumable, new IDs() { { product_14, GooglePlay.Name } });
		builder.AddProduct(product_15, ProductType.Consumable, new IDs() { { product_15, GooglePlay.Name } });
		// Initialization is asynchronous and returns before OnInitialized or OnInitializeFailed is
		// called, so IsInitialized stays false until then.
		UnityPurchasing.Initialize(this, builder);
    }

    public void BuyProduct(string productID)
    {
        Product product = null;
        if (IsInitialized())
        {
            product = mStoreController.products.WithID(productID);

            // A product missing from the catalog or not available for purchase only shows a tip.
            // Language 0 shows English, 1 shows Chinese, and any other value shows nothing.
            if (product != null && product.availableToPurchase)
            {
                mStoreController.InitiatePurchase(product);
                Debug.Log(product.metadata.localizedPrice);
            }
            else
            {
                if (GameInfo.Language == 0)
                    TipManager.Instance.SetTipText("You can't buy it");
                else if (GameInfo.Language == 1)
                    TipManager.Instance.SetTipText("你并不能购买");
            }
        }
        else
        {
            // When the store is not ready, this restarts initialization and drops the request; the
            // player has to buy again after OnInitialized has run.
            InitPurchasing();
            Debug.Log("BuyProductID FAIL. Not initialized.");
        }
    }

    /// <summary>
    /// Restores transactions only on iPhone and macOS players, through the Apple extension. On any
    /// other platform, or before initialization, it does nothing, and the callback only logs the
    /// result flag.
    /// </summary>
    public void ReSotre()
    {
        if (!IsInitialized())
        {
            return;
        }

		if (mExtensionProvider != null)
			if (Application.platform == RuntimePlatform.IPhonePlayer ||
			    Application.platform == RuntimePlatform.OSXPlayer)
			
			{
				var apple = mExtensionProvider.GetExtension<IAppleExtensions>();

				apple.RestoreTransactions((result) => {

					Debug.Log("RestorePurchases continuing: " + result + ". If no further messages, no purchases available to restore.");
				});
			}
    }

    private bool IsInitialized()
    {
        // OnInitialized sets both references together, so the ready state needs that callback to
        // have completed.
        return mStoreController != null && mExtensionProvider != null;
    }

    /// <summary>
    /// Sends a POST synchronously and blocks the calling thread until the server replies, then
    /// returns the reply body read as UTF-8 text.
    /// </summary>
    public static string HttpPost(string url, JsonData data, string headermessage = "")
    {
        #region
        HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
        string retString = null;
        httpWebRequest.Method = "POST";
        httpWebRequest.ContentType = "application/x-www-form-urlencoded";

        // The body is the JSON text of data encoded as UTF-8, and ContentLength is its byte count,
        // so a 20-byte encoding sets 20.
        byte[] bytes = Encoding.UTF8.GetBytes(data.ToJson());
        httpWebRequest.ContentLength = bytes.Length;

        Stream myRequestStream = httpWebRequest.GetRequestStream();
        using (httpWebRequest.GetRequestStream())
        {
            Debug.Log(data);
            myRequestStream.Write(bytes, 0, bytes.Length);
        }

        HttpWebResponse response = (HttpWebResponse)httpWebRequest.GetResponse();

        using (Stream stream = response.GetResponseStream())
        {
            StreamReader sr = new StreamReader(stream, Encoding.UTF8);
            retString = sr.ReadToEnd();
            Debug.Log(retString);
        }
        return retString;
        #endregion
    }

    IEnumerator Post(string url, Dictionary<string, int> postData, GetorderNo getorderNo)
    {
        WWWForm form = new WWWForm();
        foreach (KeyValuePair<string, int> post_arg in postData)
        {
            form.AddField(post_arg.Key, post_arg.Value);
        }
        WWW www = new WWW(url, form);

        yield return www;
        // The callback gets the reply through this field rather than through an argument.
        data = JsonMapper.ToObject(www.text);
        if (www.error != null)
        {
            Debug.Log("error is :" + www.error);
        }
        else
        {
            if (getorderNo != null)
            {
                getorderNo();
            }
            Debug.Log("request result :" + www.text);
        }
    }


    /// <summary>
    /// Asks the server for an order for productIdlist[0], then buys product_1 unless the reply code
    /// is "500". BuyConsumable2 to 15 repeat this with the index and constant given in the mapping
    /// above.
    /// </summary>
    public void BuyConsumable1()
    {
        //购买消耗品

        Dictionary<string, int> data = new Dictionary<string, int>();
        data.Add("uid", userid);
        data.Add("productId", StoreInit.instance.productIdlist[0]);//商品Id


        StartCoroutine(Post(url, data, () =>
        {
            // A "500" code shows msg split on '|' and indexed by GameInfo.Language; for a msg of
            // "A|B" with language 1, the tip is "B". Any other code goes on to the store purchase.
            if (this.data["code"].ToString() == "500")
            {
                TipManager.Instance.SetTipText(this.data["msg"].ToString().Split('|')[GameInfo.Language]);
            }
            else
            {
                BuyProduct(product_1);
            }
        }
        ));

    }
    public void BuyConsumable2()
    {
        //购买消耗品
        Dictionary<string, int> data = new Dictionary<string, int>();
        data.Add("uid", userid);
        data.Add("productId", StoreInit.instance.productIdlist[1]);//商品Id


        StartCoroutine(Post(url, data, () =>
            {
                if (this.data["code"].ToString() == "500")
                {
                    TipManager.Instance.SetTipText(this.data["msg"].ToString().Split('|')[GameInfo.Language]);
                }
                else
                {
                    BuyProduct(product_2);
                }
            }
        ));
    }

    public void BuyConsumable3()
    {
        //购买消耗品

        Dictionary<string, int> data = new Dictionary<string, int>();
        data.Add("uid", userid);
        data.Add("productId", StoreInit.instance.productIdlist[2]);//商品Id


        StartCoroutine(Post(url, data, () =>
        {
            if (this.data["code"].ToString() == "500")
            {
                TipManager.Instance.SetTipText(this.data["msg"].ToString().Split('|')[GameInfo.Language]);
            }
            else
            {
                BuyProduct(product_3);
            }
        }
        ));

    }
    public void BuyConsumable4()
    {
        //购买消耗品

        Dictionary<string, int> data = new Dictionary<string, int>();
        data.Add("uid", userid);
        data.Add("productId", StoreInit.instance.productIdlist[3]);//商品Id


        StartCoroutine(Post(url, data, () =>
        {
            if (this.data["code"].ToString() == "500")
            {
                TipManager.Instance.SetTipText(this.data["msg"].ToString().Split('|')[GameInfo.Language]);
            }
            else
            {
                BuyProduct(product_4);
            }
        }
        ));

    }
    public void BuyConsumable5()
    {
        //购买消耗品

        Dictionary<string, int> data = new Dictionary<string, int>();
        data.Add("uid", userid);
        data.Add("productId", StoreInit.instance.productIdlist[4]);//商品Id


        StartCoroutine(Post(url, data, () =>
        {
            if (this.data["code"].ToString() == "500")
            {
                TipManager.Instance.SetTipText(this.data["msg"].ToString().Split('|')[GameInfo.Language]);
            }
            else
            {
                BuyProduct(product_5);
            }
        }
        ));

    }
    public void BuyConsumable6()
    {
        //购买消耗品

        Dictionary<string, int> data = new Dictionary<string, int>();
        data.Add("uid", userid);
        data.Add("productId", StoreInit.instance.productIdlist[5]);//商品Id


        StartCoroutine(Post(url, data, () =>
        {
            if (this.data["code"].ToString() == "500")
            {
                TipManager.Instance.SetTipText(this.data["msg"].ToString().Split('|')[GameInfo.Language]);
            }
            else
            {
                BuyProduct(product_6);
            }
        }
        ));

    }
    public void BuyConsumable7()
    {
        //购买消耗品

        Dictionary<string, int> data = new Dictionary<string, int>();
        data.Add("uid", userid);
        // From here the server ids come from StoreInit.diamondlist, where indexes 0 to 5 go with
        // products 7 to 12.
        data.Add("productId", StoreInit.instance.diamondlist[0]);//商品Id


        StartCoroutine(Post(url, data, () =>
        {
            if (this.data["code"].ToString() == "500")
            {
                TipManager.Instance.SetTipText(this.data["msg"].ToString().Split('|')[GameInfo.Language]);
            }
            else
            {
                BuyProduct(product_7);
            }
        }
        ));

    }
    public void BuyConsumable8()
    {
        //购买消耗品

        Dictionary<string, int> data = new Dictionary<string, int>();
        data.Add("uid", userid);
        data.Add("productId", StoreInit.instance.diamondlist[1]);//商品Id


        StartCoroutine(Post(url, data, () =>
        {
            if (this.data["code"].ToString() == "500")
            {
                TipManager.Instance.SetTipText(this.data["msg"].ToString().Split('|')[GameInfo.Language]);
            }
            else
            {
                BuyProduct(product_8);
            }
        }
        ));

    }
    public void BuyConsumable9()
    {
        //购买消耗品

        Dictionary<string, int> data = new Dictionary<string, int>();
        data.Add("uid", userid);
        data.Add("productId", StoreInit.instance.diamondlist[2]);//商品Id


        StartCoroutine(Post(url, data, () =>
        {
            if (this.data["code"].ToString() == "500")
            {
                TipManager.Instance.SetTipText(this.data["msg"].ToString().Split('|')[GameInfo.Language]);
            }
            else
            {
                BuyProduct(product_9);
            }
        }
        ));

    }
    public void BuyConsumable10()
    {
        //购买消耗品

        Dictionary<string, int> data = new Dictionary<string, int>();
        data.Add("uid", userid);
        data.Add("productId", StoreInit.instance.diamondlist[3]);//商品Id


        StartCoroutine(Post(url, data, () =>
        {
            if (this.data["code"].ToString() == "500")
            {
                TipManager.Instance.SetTipText(this.data["msg"].ToString().Split('|')[GameInfo.Language]);
            }
            else
            {
                BuyProduct(product_10);
            }
        }
        ));

    }
    public void BuyConsumable11()
    {
        //购买消耗品

        Dictionary<string, int> data = new Dictionary<string, int>();
        data.Add("uid", userid);
        data.Add("productId", StoreInit.instance.diamondlist[4]);//商品Id


        StartCoroutine(Post(url, data, () =>
        {
            if (this.data["code"].ToString() == "500")
            {
                TipManager.Instance.SetTipText(this.data["msg"].ToString().Split('|')[GameInfo.Language]);
            }
            else
            {
                BuyProduct(product_11);
            }
        }
        ));

    }
    public void BuyConsumable12()
    {
        //购买消耗品

        Dictionary<string, int> data = new Dictionary<string, int>();
        data.Add("uid", userid);
        data.Add("productId", StoreInit.instance.diamondlist[5]);//商品Id


        StartCoroutine(Post(url, data, () =>
        {
            if (this.data["code"].ToString() == "500")
            {
                TipManager.Instance.SetTipText(this.data["msg"].ToString().Split('|')[GameInfo.Language]);
            }
            else
            {
                BuyProduct(product_12);
            }
        }
        ));
    }
    public void BuyConsumable13()
    {
        //购买消耗品

        Dictionary<string, int> data = new Dictionary<string, int>();
        data.Add("uid", userid);
        // The VIP methods read StoreInit.viplist, where indexes 0 to 2 go with products 13 to 15.
        data.Add("productId", StoreInit.instance.viplist[0]);//商品Id


        StartCoroutine(Post(url, data, () =>
        {
            if (this.data["code"].ToString() == "500")
            {
                TipManager.Instance.SetTipText(this.data["msg"].ToString().Split('|')[GameInfo.Language]);
            }
            else
            {
                BuyProduct(product_13);
            }
        }
        ));
    }
    public void BuyConsumable14()
    {
        //购买消耗品

        Dictionary<string, int> data = new Dictionary<string, int>();
        data.Add("uid", userid);
        data.Add("productId", StoreInit.instance.viplist[1]);//商品Id


        StartCoroutine(Post(url, data, () =>
        {
            if (this.data["code"].ToString() == "500")
            {
                TipManager.Instance.SetTipText(this.data["msg"].ToString().Split('|')[GameInfo.Language]);
            }
            else
            {
                BuyProduct(product_14);
            }
        }
        ));
    }
    public void BuyConsumable15()
    {
        //购买消耗品

        Dictionary<string, int> data = new Dictionary<string, int>();
        data.Add("uid", userid);
        data.Add("productId", StoreInit.instance.viplist[2]);//商品Id


        StartCoroutine(Post(url, data, () =>
        {
            if (this.data["code"].ToString() == "500")
            {
                TipManager.Instance.SetTipText(this.data["msg"].ToString().Split('|')[GameInfo.Language]);
            }
            else
            {
                BuyProduct(product_15);
            }
        }
        ));
    }
    /// <summary>
    /// Callback type for Post, run only after a reply without error. It takes no arguments and
    /// reads the shared data field.
    /// </summary>
    public delegate void GetorderNo();

    /// <summary>
    /// Unity IAP calls this after Initialize succeeds. Storing both references makes IsInitialized
    /// true and lets BuyProduct and ReSotre proceed.
    /// </summary>
    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        mStoreController = controller;
        mExtensionProvider = extensions;
		Debug.Log("----------------初始化成功---------------------");
	}

    /// <summary>
    /// After a failure both references stay null, so the next BuyProduct calls InitPurchasing
    /// again.
    /// </summary>
    public void OnInitializeFailed(InitializationFailureReason error)
    {
        Debug.Log("----------------初始化失败-------------------- -：" + error);
    }

    /// <summary>
    /// Reports a failed purchase to the check endpoint in the same shape as ProcessPurchase, but
    /// with succ set to the numeric value of the failure reason.
    /// </summary>
    public void OnPurchaseFailed(Product e,PurchaseFailureReason p)
    {
		
		Dictionary<string, object> pay = (Dictionary<string, object>)MiniJson.JsonDecode(e.receipt);
		string store = (string)pay["Store"];
        
        string payload = (string)pay["Payload"];
        ISGoogle = true;
        Dictionary<string, object> values = (Dictionary<string, object>)MiniJson.JsonDecode(payload);
        string json = (string)values["json"];
        string signature = (string)values["signature"];
        Dictionary<string, string> data = new Dictionary<string, string>();
        data.Add("signtureData", json);
        data.Add("signture", signature);
        // orderNo comes from the last order reply held in data, so it belongs to whichever
        // BuyConsumable request finished most recently.
        data.Add("orderNo", this.data["data"]["orderNo"].ToString());
        data.Add("succ",((int)p).ToString());
        StartCoroutine(PostGoogleReturn(googleurl, data, () => {
            TipManager.Instance.SetTipText(googledata["msg"].ToString().Split('|')[GameInfo.Language]);
            UIHallMain.instance.RefreshCoin();
        }));

		Debug.Log("购买失败--------------------");
	}
    public delegate void GetPurchaseResult();
    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e)
    {
        // The Unity IAP receipt is a JSON object with Store and Payload. For Google Play, Payload
        // is itself JSON that holds the purchase json and its signature, and both are sent on for
        // server checking.
        Dictionary<string, object> pay = (Dictionary<string, object>)MiniJson.JsonDecode(e.purchasedProduct.receipt);
        string store = (string)pay["Store"];

        ISGoogle = true;
        string payload = (string)pay["Payload"];
        Dictionary<string, object> values = (Dictionary<string, object>)MiniJson.JsonDecode(payload);
        string json = (string)values["json"];
        string signature = (string)values["signature"];
        Dictionary<string, string> data = new Dictionary<string, string>();
        data.Add("signtureData", json);
        data.Add("signture", signature);
        data.Add("orderNo", this.data["data"]["orderNo"].ToString());
        // succ 0 marks success, and PostGoogleReturn sends it as an integer field.
        data.Add("succ", 0.ToString());
        StartCoroutine(PostGoogleReturn(googleurl, data, () => {
            TipManager.Instance.SetTipText(googledata["msg"].ToString().Split('|')[GameInfo.Language]);
            UIHallMain.instance.RefreshCoin();
        }));
        Debug.LogError("购买成功");
        // Complete tells Unity IAP the purchase needs no more processing, so it finishes at once
        // rather than staying pending. The server check in the coroutine does not delay this.
        return PurchaseProcessingResult.Complete;
    }
    public object IabHelper
    {
        get;
        private set;
    }

    IEnumerator PostGoogleReturn(string url, Dictionary<string, string> postData, GetPurchaseResult getPurchaseResult)
    {
        WWWForm form = new WWWForm();
        foreach (KeyValuePair<string, string> post_arg in postData)
        {
            // Only the succ entry is parsed and added as an integer; a value that is not an
            // integer makes int.Parse throw and ends the coroutine.
            if (post_arg.Key == "succ")
            {
                form.AddField(post_arg.Key,int.Parse(post_arg.Value));
            }
            else
            {
                form.AddField(post_arg.Key, post_arg.Value);
            }
        }
        WWW www = new WWW(url, form);


        yield return www;
        googledata = JsonMapper.ToObject(www.text);

        if (www.error != null)
        {
            Debug.Log("error is :" + www.error);
        }
        else
        {
            if (getPurchaseResult != null)
            {
                getPurchaseResult();
            }
            Debug.Log("request result :" + www.text);

        }
    }
}
