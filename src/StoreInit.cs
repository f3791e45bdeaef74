/*
 * Loads the store's product lists and writes them into the store window's labels. Start calls
 * Init, which starts three coroutines, one each for gold, diamonds and VIP. Each coroutine
 * downloads a JSON list and parses it into a field, and on success it runs a callback. The
 * callback copies each entry's count and dollar price into Text arrays and its id into
 * productIdlist, diamondlist or viplist. The id arrays are public and hold zeros until their
 * download completes.
 */
using LitJson;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class StoreInit : MonoBehaviour
{

    #region 数据初始化信息

    /// <summary>
    /// Set by the first instance to wake; OnDestroy clears it no matter which instance is
    /// destroyed.
    /// </summary>
    public static StoreInit instance;


    
    /// <summary>
    /// 商城的物品数量
    /// </summary>
    [SerializeField]
    private Text[] goldnum;
    /// <summary>
    /// 金币的价格
    /// </summary>
    [SerializeField]
    private Text[] goldmoney;
    /// <summary>
    /// 钻石的数量
    /// </summary>
    [SerializeField]
    private Text[] dimnun;

    /// <summary>
    /// 钻石的价格
    /// </summary>
    [SerializeField]
    private Text[] dimmoney;


    /// <summary>
    /// vip的等级
    /// </summary>
    [SerializeField]
    private Text[] viplevel;

    /// <summary>
    /// VIP的价格
    /// </summary>
    [SerializeField]
    private Text[] vipmoney;


    /// <summary>
    /// Holds up to 6 gold product ids in list order; the gold callback writes one per entry, so the
    /// gold list needs at most 6 entries.
    /// </summary>
    [HideInInspector]
    public int[] productIdlist = new int[6];

    [HideInInspector]
    public int[] diamondlist = new int[6];

    /// <summary>
    /// Three slots for VIP ids, filled by index in the same way.
    /// </summary>
    [HideInInspector]
    public int[] viplist = new int[3];

    private JsonData jdgold = new JsonData();

    /// <summary>
    /// Shared by the diamond and VIP downloads. Each callback runs right after its own parse in the
    /// same coroutine step, so it reads the JSON it just parsed.
    /// </summary>
    private JsonData jddam = new JsonData();

    /// <summary>
    /// Parameterless callback, run after a successful download.
    /// </summary>
    public delegate void GetDataEnd();
    #endregion

    void Start()
    {
        Init();
    }
    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
    }

    void OnDestroy()
    {

        instance = null;

    }


    // Update is called once per frame
    void Update()
    {
        
    }






    #region 数据初始化





    /// <summary>
    /// 数据id初始化
    /// </summary>
    void Init()
    {
        //商城 商品列表接口
        StartCoroutine(Getgold("http://shop.example:8090/texas/gameproduct/list?propId=1000",()=> {



            // Entry i feeds label i: entry 0 with count 10000 shows "10000" in goldnum[0], and its
            // id goes to productIdlist[0].
            for (int i = 0; i < jdgold["data"].Count; i++)
            {

                goldnum[i].text = jdgold["data"][i]["count"].ToString();

                productIdlist[i] = (int)jdgold["data"][i]["id"];
            }


            for (int j = 0; j < jdgold["data"].Count; j++)
            {
                // Prices are shown with a leading dollar sign.
                goldmoney[j].text = "$"+ jdgold["data"][j]["dollarPrice"].ToString();
            }


        }));


        StartCoroutine(Getdamind("http://shop.example:8090/texas/gameproduct/list?propId=1001", () => {



            for (int i = 0; i < jddam["data"].Count; i++)
            {

                dimnun[i].text = jddam["data"][i]["count"].ToString();

                diamondlist[i] = (int)jddam["data"][i]["id"];

            }


            for (int j = 0; j < jddam["data"].Count; j++)
            {
                dimmoney[j].text = "$"+jddam["data"][j]["dollarPrice"].ToString();
            }


        }));




        StartCoroutine(Getvip("http://shop.example:8090/texas/gameproduct/list?propId=1002", () => {



            for (int i = 0; i < jddam["data"].Count; i++)
            {

                // Counts 1, 2 and 3 map to the silver, golden and diamond privilege names; any
                // other count leaves the label as it was, but its id is still stored.
                if(jddam["data"][i]["count"].ToString()== "1")
                {
                    if(GameInfo.Language == 0)
                        viplevel[i].text = "Silver Privilege";
                    else if (GameInfo.Language == 1)
                        viplevel[i].text = "白銀特權";
                }
                else if(jddam["data"][i]["count"].ToString() == "2")
                {
                    if (GameInfo.Language == 0)
                        viplevel[i].text = "Golden Privilege";
                    else if (GameInfo.Language == 1)
                        viplevel[i].text = "黃金特權";
                }
                else if (jddam["data"][i]["count"].ToString() == "3")
                {
                    if (GameInfo.Language == 0)
                        viplevel[i].text = "Diamond Privilege";
                    else if (GameInfo.Language == 1)
                        viplevel[i].text = "鑽石特權";
                }


                viplist[i] = (int)jddam["data"][i]["id"];
            }
           

            for (int j = 0; j < jddam["data"].Count; j++)
            {
                vipmoney[j].text = "$" + jddam["data"][j]["dollarPrice"].ToString();
            }


        }));

    }




    IEnumerator Getgold(string url, GetDataEnd getData)
    {
        WWW www = new WWW(url);
        yield return www;

        // The body is parsed before the error check, and the callback runs only when error is
        // null.
        jdgold = JsonMapper.ToObject(www.text);


        //  1   请求成功 
        if (www.error != null)  //用error字段 判断  请求不成功返回error不为空
        {
            Debug.Log("error is :" + www.error);
        }
        else  //请求正常      我们商城的数据     
        {
            if (getData != null)
            {
                // Updates the labels in the same step as the parse, before the response is logged;
                // without a callback nothing is logged.
                getData();

                Debug.Log("request result :" + www.text);
            }
        }
    }

    IEnumerator Getdamind(string url, GetDataEnd getData)
    {
        WWW www = new WWW(url);
        yield return www;

        jddam = JsonMapper.ToObject(www.text);


        //  1   请求成功 
        if (www.error != null)  //用error字段 判断  请求不成功返回error不为空
        {
            Debug.Log("error is :" + www.error);
        }
        else  //请求正常      我们商城的数据     
        {
            if (getData != null)
            {
                getData();
            }


            Debug.Log("request result :" + www.text);
        }
    }


    IEnumerator Getvip(string url, GetDataEnd getData)
    {
        WWW www = new WWW(url);
        yield return www;

        jddam = JsonMapper.ToObject(www.text);


        //  1   请求成功 
        if (www.error != null)  //用error字段 判断  请求不成功返回error不为空
        {
            Debug.Log("error is :" + www.error);
        }
        else  //请求正常      我们商城的数据     
        {
            if (getData != null)
            {
                getData();
            }


            Debug.Log("request result :" + www.text);
        }
    }


    #endregion





}
