/*
 * Keeps panels by name so that any class can look one up through the singleton.
 */
using System.Collections.Generic;

public class UIManage : MonoSingleton<UIManage>
{
    Dictionary<string, UIBase> mPanels = new Dictionary<string, UIBase>();

    public void AddPanel(UIBase panel)
    {
        // A duplicate name replaces the earlier panel instead of throwing.
        mPanels[panel.name] = panel;
    }

    public UIBase GetPanel(string name)
    {
        // An unknown name gives null.
        return mPanels.GetValueOrDefault(name);
    }
}
