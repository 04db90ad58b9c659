/// <summary>
/// Kinds of workshop image: menu, preview and each sock side.
/// </summary>
public enum WorkshopAssetType
{
    MENU_IMAGE,
    WORKSHOP_PREVIEW_IMAGE,
    SOCK_LEFT,
    SOCK_RIGHT
}
