using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// A list of rows made from one template row. CreateProp(n) throws the earlier rows away and leaves
/// exactly n fresh copies of the template in customPropList, in order and active, beside the
/// template, which itself stays hidden. The subclasses fill each row after CreateProp.
/// </summary>
public class UICustomPropRoot : MonoBehaviour
{
    /// <summary>The row every prop is copied from (Instantiate); it is never shown itself.</summary>
    public GameObject customPropTemplate;

    /// <summary>The rows of the last CreateProp, in order.</summary>
    [System.NonSerialized]
    public List<GameObject> customPropList = new List<GameObject>();

    public void CreateProp(int num)
    {
        customPropTemplate.SetActive(false);

        // Rows left from an earlier fill are hidden at once and destroyed, so no stale row or its
        // state (e.g. a claim waiting for the server) is reused.
        for (int i = 0; i < customPropList.Count; i++)
        {
            if (customPropList[i] != null)
            {
                customPropList[i].SetActive(false);
                Destroy(customPropList[i]);
            }
        }
        customPropList.Clear();

        for (int i = 0; i < num; i++)
        {
            GameObject newProp = Instantiate(customPropTemplate, customPropTemplate.transform.parent);
            newProp.name = customPropTemplate.name + i.ToString();

            UICustomProp theProp = newProp.GetComponent<UICustomProp>();
            if (theProp != null)
            {
                theProp.thePropRoot = this;
            }

            newProp.SetActive(true);
            customPropList.Add(newProp);
        }
    }
}
