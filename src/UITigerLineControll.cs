/*
 * Parses the server's winning-line and symbol strings and shows the win on screen. UITigerMain
 * calls GetLineType and GetTuAnType when a result arrives, HideLine when a spin starts, and
 * ShowLine once the reels have stopped. ShowLine lights the first child of each winning cell in
 * UITigerMain.instance.winningObj and then, 0.3s later, turns on that line's object. The static
 * instance lives from Awake to OnDestroy.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class UITigerLineControll : MonoBehaviour {

    public static UITigerLineControll instance;
    /// <summary>
    /// Indexed by the zero-based line number that GetLineType produces.
    /// </summary>
    public List<GameObject> line = new List<GameObject>();

	void Awake () {
        instance = this;
	}
	
    void Start(){

    }

	void OnDestroy () {
        instance = null;
	}

    public void ShowLine(Dictionary<int, List<int>> nline) {
        Debug.Log("中奖线的Count:" + nline.Count);
        // With no winning lines the panel stays hidden, because the return comes before
        // SetActive(true).
        if (nline.Count == 0) 
        {
            return;
        }
        this.gameObject.SetActive(true); 
        foreach(var item in nline.Keys)
        {
            // GetLineType stores line number minus one, so a line number of 0 becomes -1 and is
            // skipped here.
            if (item >= 0)
            {
                StartCoroutine(ShowLine(item, nline[item]));
            }
        }
    }

    IEnumerator  ShowLine(int nline,List<int> nlinePos) {
        Debug.Log("中奖线的:" + nline);
        for (int i = 0; i < nlinePos.Count; i++) {
            // winningObj is filled by the reel columns as they stop, so ShowLine has to run after
            // all of them have stopped.
            GameObject obj = UITigerMain.instance.winningObj[GetTuAnPos(nlinePos[i])];
            obj.transform.GetChild(0).gameObject.SetActive(true);
        }
        yield return new WaitForSeconds(0.3f);
        line[nline].SetActive(true);
    }

    /// <summary>
    /// Converts a row-major position nPos = 5*r + c (rows 0–2, columns 0–4) into 3*c + (2 - r), the
    /// order in which columns add their cells to winningObj. For example, 0 gives 2, 5 gives 1 and
    /// 14 gives 12. Values outside 0–14 are returned unchanged.
    /// </summary>
    private int GetTuAnPos(int nPos) { 
        int index = nPos;
        switch (nPos) {
            case 0:
                index = 2;
                break;
            case 1:
                index = 5;
                break;
            case 2:
                index = 8;
                break;
            case 3:
                index = 11;
                break;
            case 4:
                index = 14;
                break;
            case 5:
                index = 1;
                break;
            case 6:
                index = 4;
                break;
            case 7:
                index = 7;
                break;
            case 8:
                index = 10;
                break;
            case 9:
                index = 13;
                break;
            case 10:
                index = 0;
                break;
            case 11:
                index = 3;
                break;
            case 12:
                index = 6;
                break;
            case 13:
                index = 9;
                break;
            case 14:
                index = 12;
                break;
        }

        return index;
        
    }

    /// <summary>
    /// Turns off every line object and then the whole panel; ShowLine turns the panel back on.
    /// </summary>
    public void HideLine(){
        for (int i = 0; i < line.Count; i++) {
            line[i].SetActive(false);
        }
        this.gameObject.SetActive(false); 
    }

    //中奖列表
    public Dictionary<int,List<int>> GetLineType(string sLine) 
    { 
        // Entries are split on '|' and each entry on '_'. Field 0 is the one-based line number,
        // stored minus one, and field 2 is a comma list of positions; field 1 is ignored. For
        // example, "3_x_1,2,3|" gives {2: [1,2,3]}. Every non-empty entry needs at least three '_'
        // fields. A repeated line number makes Dictionary.Add throw.
        Dictionary<int, List<int>> nWinLine = new Dictionary<int, List<int>>();
        if (sLine == string.Empty) {
            return nWinLine;
        }
        string[] nWinLineStrArr= sLine.Split('|');
        for (int i = 0; i < nWinLineStrArr.Length; i++) {
            if (nWinLineStrArr[i] != string.Empty) { 
                List<int> nPosList = new List<int>();
                string[] nPosArr = nWinLineStrArr[i].Split('_');
                if (nPosArr[2] != string.Empty ) {
                    string[] nIndex = nPosArr[2].Split(',');
                    for (int j = 0; j < nIndex.Length; j++) {
                        if (nIndex[j] != string.Empty)
                        {
                            nPosList.Add(int.Parse(nIndex[j]));
                        }
                    }
                }
                nWinLine.Add(int.Parse(nPosArr[0]) - 1,nPosList);
            }
       }
       return nWinLine; 
    }

    public List<int> GetTuAnType(string sTuAn) 
    { 
        // Turns symbol codes into indexes for UITigerMain.RanddomUnit: 101 becomes 9, 102 becomes
        // 10, and any other code drops by one, so "1,101,5" gives [0,9,4]. An empty input returns
        // null rather than an empty list.
        List<int> nTuAn = new List<int>();
        if (sTuAn == string.Empty) { 
            Debug.Log("图案有误");
            return null;
        }
        string[] nTuAnArr = sTuAn.Split(',');

        for (int i = 0; i < nTuAnArr.Length; i++) {
            if (nTuAnArr[i] != string.Empty) {
                if (int.Parse(nTuAnArr[i]) == 101){
                    nTuAn.Add(9);
                } 
                else if (int.Parse(nTuAnArr[i]) == 102) 
                {
                    nTuAn.Add(10);
                }
                else{
                    nTuAn.Add(int.Parse(nTuAnArr[i]) - 1);
                }
            }
        }
        return nTuAn;
    }

    public int GetTuAnPosIndex(int nIndex) 
    {
        // Yields the column number mod 3 for a five-wide position. For example, 7 gives 12 % 5 =
        // 2, and 2 % 3 = 2; positions 3 and 4 give 0 and 1.
        int nRet = (nIndex + 5) % 5 % 3;
        return nRet;
    }
}
