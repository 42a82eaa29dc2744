using UnityEngine;

/// <summary>
/// One row of a UICustomPropRoot list. thePropRoot is the root that made it, so a row can reach
/// its list (e.g. thePropRoot.GetComponent&lt;ActivityPropRoot&gt;()).
/// </summary>
public class UICustomProp : MonoBehaviour
{
    public UICustomPropRoot thePropRoot;
}
