// Stand-in for ScrollableAreaController/ScrollableCell (scrollable list plugin), only the members this project calls.
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ScrollableCell : MonoBehaviour
{
	protected object dataObject;

	public object DataObject
	{
		get { return dataObject; }
		set
		{
			dataObject = value;
			ConfigureCellData();
		}
	}

	public virtual void ConfigureCellData()
	{
	}
}

public class ScrollableAreaController : MonoBehaviour
{
	public ScrollableCell cellPrefab;
	public float CellMovemun;
	readonly List<ScrollableCell> cells = new List<ScrollableCell>();

	public void InitializeWithData(IList datas)
	{
		foreach (ScrollableCell c in cells)
		{
			if (c != null)
			{
				Destroy(c.gameObject);
			}
		}
		cells.Clear();
		Transform content = transform.Find("Viewport/Content");
		for (int i = 0; i < datas.Count; i++)
		{
			ScrollableCell cell = Instantiate(cellPrefab);
			cell.transform.parent = content;
			cell.gameObject.SetActive(true);
			cell.transform.localPosition = new Vector3(0, -i * CellMovemun, 0);
			cells.Add(cell);
			cell.DataObject = datas[i];
		}
	}
}
