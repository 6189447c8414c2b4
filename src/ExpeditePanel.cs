/*
 * A UI panel whose Show and Hide only defer to UIBase.
 */
using UnityEngine;
using UnityEngine.UI;

public class ExpeditePanel : UIBase
{
    public override void Show()
    {
        base.Show();
    }

    public override void Hide()
    {
        base.Hide();
    }

}
