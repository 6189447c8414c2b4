using UnityEngine;

public class UIBase : MonoBehaviour
{
    // Nothing else hands panels on, so each registers itself under its name.
    protected virtual void Awake()
    {
        UIManage.Instance.AddPanel(this);
    }

    public virtual void Show()
    {
        gameObject.SetActive(true);
    }

    public virtual void Hide()
    {
        gameObject.SetActive(false);
    }
}
