/*
 * Holds the runtime index of the UserManagementInterface namespace, looked up once when the class
 * is first used.
 */
using UAManagedCore;
using OpcUa = UAManagedCore.OpcUa;
using FTOptix.HMIProject;
using FTOptix.UI;
using FTOptix.NetLogic;
using FTOptix.Core;

namespace UserManagementInterface
{
    public static class VariableTypes
    {
        private static readonly int namespaceIndex = NamespaceMapProvider.GetNamespaceIndex("UserManagementInterface");
    }
}
