/*
 * Runs UserManagementScript against the in-memory node model, with xUnit building a new instance,
 * and so a new Project/Security/Users tree, for each test. The Users folder is kept in a field so
 * each test can read its children after the script adds or removes users. One test checks that the
 * MapType attributes give the same NodeIds as the ObjectTypes constants, and the others cover add,
 * remove and empty passwords.
 */
using System;
using System.Reflection;
using FTOptix.Core;
using FTOptix.HMIProject;
using UAManagedCore;
using UserManagementInterface;
using Xunit;

public class UserManagementTests
{
    private readonly ProjectFolder users = InformationModel.MakeObject<ProjectFolder>("Users");
    private readonly UserManagementScript script = new();

    /// <summary>
    /// The tree must be linked under Project.Current before Start, because the stub's
    /// ChangePassword finds users by walking Project.Current to Security and then Users.
    /// </summary>
    public UserManagementTests()
    {
        Project.Current = InformationModel.MakeObject<ProjectFolder>("Project");
        var security = InformationModel.MakeObject<ProjectFolder>("Security");
        security.Children.Add(users.NodeId);
        Project.Current.Children.Add(security.NodeId);
        script.Start();
    }

    [Fact]
    public void MappedTypesResolveToTheirObjectTypes()
    {
        foreach (var (type, nodeId) in new[] { (typeof(MainWindow), ObjectTypes.MainWindow), (typeof(CreateUserWidget), ObjectTypes.CreateUserWidget), (typeof(EditUserWidget), ObjectTypes.EditUserWidget) })
        {
            var map = type.GetCustomAttribute<MapTypeAttribute>();
            // NamespaceMapProvider numbers each new URI 1, 2 and so on, so both sides agree only
            // when the index comes from that same provider.
            Assert.Equal(nodeId, new NodeId(NamespaceMapProvider.GetNamespaceIndex(map.NamespaceUri), new Guid(map.Guid)));
        }
    }

    [Fact]
    public void AddedUserKeepsLocaleAndPasswordUntilRemoved()
    {
        script.AddUser("alice", "s3cret", "en-US");
        script.AddUser("bob", "pw", "it-IT");
        script.RemoveUser("alice");

        // Single fails if alice is still there or bob is missing.
        var bob = Assert.IsType<User>(Assert.Single(users.Children));
        Assert.Equal(("bob", "it-IT", "pw"), (bob.BrowseName, bob.LocaleId, bob.Password));
    }

    [Fact]
    public void EmptyPasswordAddsNoUser()
    {
        script.AddUser("carol", "", "fr-FR");

        Assert.Empty(users.Children);
    }
}
