// Stand-in for the HMI runtime's API (UAManagedCore, FTOptix.*), which is not available here:
// only the members that src/ calls, enough for the module to run outside the runtime.
using System;
using System.Collections.Generic;
using System.Linq;
using FTOptix.Core;
using FTOptix.HMIProject;
using UAManagedCore;

namespace UAManagedCore
{
    public record NodeId(int NamespaceIndex, Guid Id);

    public static class NamespaceMapProvider
    {
        private static readonly Dictionary<string, int> indices = new();

        public static int GetNamespaceIndex(string uri)
        {
            return indices.TryGetValue(uri, out var index) ? index : indices[uri] = indices.Count + 1;
        }
    }

    public class MapTypeAttribute : Attribute
    {
        public string NamespaceUri { get; set; }
        public string Guid { get; set; }
    }

    public interface IUAObject
    {
        NodeId NodeId { get; }
        string BrowseName { get; }
        ChildNodes Children { get; }
        IUAObject GetObject(string browseName);
    }

    public class UAObject : IUAObject
    {
        public NodeId NodeId { get; internal set; }
        public string BrowseName { get; internal set; }
        public ChildNodes Children { get; } = new();
        public IUAObject GetObject(string browseName) => Children.FirstOrDefault(child => child.BrowseName == browseName);
    }

    public class ChildNodes : List<IUAObject>
    {
        public void Add(NodeId nodeId) => Add(InformationModel.Nodes[nodeId]);
        public void Remove(string browseName) => RemoveAll(child => child.BrowseName == browseName);
    }

    public static class InformationModel
    {
        internal static readonly Dictionary<NodeId, IUAObject> Nodes = new();

        public static T MakeObject<T>(string browseName) where T : UAObject, new()
        {
            var node = new T { BrowseName = browseName, NodeId = new NodeId(0, Guid.NewGuid()) };
            Nodes[node.NodeId] = node;
            return node;
        }
    }

    public static class Log
    {
        public static void Error(string category, string message) => Console.Error.WriteLine($"{category}: {message}");
        public static void Error(string message) => Console.Error.WriteLine(message);
    }
}

namespace UAManagedCore.OpcUa { }
namespace FTOptix.CoreBase { }

namespace FTOptix.Core
{
    public class User : UAObject
    {
        public string LocaleId { get; set; }
        public string Password { get; internal set; }
    }
}

namespace FTOptix.HMIProject
{
    public class ProjectFolder : UAObject { }

    public static class Project
    {
        public static ProjectFolder Current { get; set; }
    }
}

namespace FTOptix.UI
{
    public class Panel : UAObject { }
    public class Window : UAObject { }
}

namespace FTOptix.NetLogic
{
    public class ExportMethodAttribute : Attribute { }

    public abstract class BaseNetLogic
    {
        public virtual void Start() { }
        public virtual void Stop() { }

        protected static class Session
        {
            /// <summary>
            /// Unlike the runtime's Session.ChangePassword, which checks oldPassword first, this
            /// stub ignores it, returns nothing and silently skips an unknown user.
            /// </summary>
            public static void ChangePassword(string userName, string newPassword, string oldPassword)
            {
                if (Project.Current.GetObject("Security")?.GetObject("Users")?.GetObject(userName) is User user)
                    user.Password = newPassword;
            }
        }
    }
}
