/// <summary>
/// Adds nothing to UIBase, so it only registers, shows and hides.
/// </summary>
public class LoadingPanel : UIBase
{
}
