/*
 * Builds NodeIds for the three mapped UI types from the runtime UserManagementInterface namespace
 * index and the same Guids their MapType attributes carry.
 */
using System;
using UAManagedCore;
using OpcUa = UAManagedCore.OpcUa;
using FTOptix.HMIProject;
using FTOptix.UI;
using FTOptix.NetLogic;
using FTOptix.Core;

namespace UserManagementInterface
{
    public static class ObjectTypes
    {
        /// <summary>
        /// Static initializers run in textual order, so this must stay above the NodeId fields, or
        /// they would read 0.
        /// </summary>
        private static readonly int namespaceIndex = NamespaceMapProvider.GetNamespaceIndex("UserManagementInterface");

        public static readonly NodeId MainWindow = new NodeId(namespaceIndex, new Guid("6aa37228ceebff903ff1d8baecf56aa8"));

        public static readonly NodeId CreateUserWidget = new NodeId(namespaceIndex, new Guid("6fef257de0e754655761a73154454c85"));

        public static readonly NodeId EditUserWidget = new NodeId(namespaceIndex, new Guid("cc0d2b1c6dc69f549867f156f26fe82c"));
    }
}
