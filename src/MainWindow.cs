/*
 * Binds this Window subclass to the type node whose Guid matches ObjectTypes.MainWindow; it adds
 * no behavior.
 */
#region Using directives
using System;
using FTOptix.Core;
using FTOptix.HMIProject;
using FTOptix.UI;
using UAManagedCore;
using FTOptix.NetLogic;
#endregion

[MapType(NamespaceUri = "UserManagementInterface", Guid = "6aa37228ceebff903ff1d8baecf56aa8")]
public class MainWindow : Window
{
    public MainWindow()
    {
    }
}
