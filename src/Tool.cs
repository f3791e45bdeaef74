/*
 * Rebinds materials to the shader of the same name that Shader.Find returns at runtime. The input
 * can be a single Material or a GameObject whose renderers, including those on children, are
 * collected.
 */
using UnityEngine;
using UnityEngine.UI;
public class Tool : MonoBehaviour
{
    void Start()
    {

    }
    /// <summary>
    /// obj.GetComponentsInChildren
    /// </summary>
    public static void ResetShader(UnityEngine.Object obj)
    {
        System.Collections.Generic.List<Material> matList = new System.Collections.Generic.List<Material>();
        matList.Clear();

        if (obj is Material)
        {
            Material tempMat = obj as Material;
            matList.Add(tempMat);
        }
        // Any other Object type leaves the list empty, so nothing changes.
        if (obj is GameObject)
        {
            GameObject go = obj as GameObject;
            Renderer[] rerList = go.GetComponentsInChildren<Renderer>();
            Debug.LogError(rerList.Length);
            if (rerList != null)
            {
                foreach (Renderer rer in rerList)
                {
                    Material[] tempList = rer.sharedMaterials;
                    foreach (Material mat in tempList)
                    {
                        matList.Add(mat);
                    }
                }
            }
        }

        // Null entries are skipped, and a material whose shader name is not found keeps its old
        // shader. Because sharedMaterials are edited, every renderer that shares a material sees
        // the change.
        for (int i = 0; i < matList.Count; i++)
        {
            Material mat = matList[i];
            if (null == mat) continue;
            string shaderName = mat.shader.name;

            Shader sr = Shader.Find(shaderName);
            if (sr != null)
                mat.shader = sr;
        }
    }
}
