/*
 * Binds this Panel subclass to the type node listed as ObjectTypes.EditUserWidget.
 */
#region Using directives
using FTOptix.UI;
using UAManagedCore;
#endregion

[MapType(NamespaceUri = "UserManagementInterface", Guid = "cc0d2b1c6dc69f549867f156f26fe82c")]
public class EditUserWidget : Panel
{
    public EditUserWidget()
    {
    }
}
