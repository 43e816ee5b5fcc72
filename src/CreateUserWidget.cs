/*
 * Binds this Panel subclass to the type node whose Guid matches ObjectTypes.CreateUserWidget.
 */
#region Using directives
using FTOptix.Core;
using FTOptix.HMIProject;
using FTOptix.UI;
using UAManagedCore;
#endregion

[MapType(NamespaceUri = "UserManagementInterface", Guid = "6fef257de0e754655761a73154454c85")]
public class CreateUserWidget : Panel
{
    public CreateUserWidget()
    {
    }
}
