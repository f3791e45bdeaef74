/*
 * Two-level dictionary mapping an outer key to an inner dictionary, so values are read and written
 * as map[k1][k2].
 */
using System.Collections.Generic;
using UnityEngine;

public class MultiKeyDictionary<T1, T2, T3> : Dictionary<T1, Dictionary<T2, T3>>
{
    public MultiKeyDictionary() : base()
    {

    }
    /// <summary>
    /// This read-only indexer hides the base indexer and adds an empty inner dictionary when the
    /// key is missing, so even a plain read grows the outer map.
    /// </summary>
    public Dictionary<T2, T3> this[T1 key]
    {
        get
        {
            if (!ContainsKey(key))
            {
                Add(key, new Dictionary<T2, T3>());
            }
            Dictionary<T2, T3> result_Value;
            TryGetValue(key, out result_Value);
            return result_Value;
        }
    }
    public bool ContainsKey(T1 key1, T2 key2)
    {
        Dictionary<T2, T3> result_Value;
        TryGetValue(key1, out result_Value);
        // A missing outer key leaves result_Value null, so this check answers false without
        // creating anything.
        if (result_Value == null)
        {
            return false;
        }
        return result_Value.ContainsKey(key2);
    }
}
