/*
 * Exposes two UI-callable methods that add a user with a locale and password under the project's
 * Security/Users folder, or remove one by name. Each call finds the Users folder again from the
 * current project, and both methods log an error and return when that folder is missing.
 */
#region Using directives
using FTOptix.CoreBase;
using FTOptix.HMIProject;
using FTOptix.NetLogic;
using FTOptix.UI;
using UAManagedCore;
using FTOptix.Core;
#endregion

public class UserManagementScript : BaseNetLogic
{
    public override void Start()
    {
        // Insert code to be executed when the user-defined logic is started
    }

    public override void Stop()
    {
        // Insert code to be executed when the user-defined logic is stopped
    }

    [ExportMethod]
    public void AddUser(string name, string password, string localeId)
    {
        ProjectFolder project = Project.Current;

        IUAObject security = project.GetObject("Security");

        IUAObject users = security.GetObject("Users");

        // An empty password ends the call before any user object is made.
        if (password.Length < 1)
            return;

        // The name becomes the node's browse name, which RemoveUser later passes to
        // Children.Remove.
        var user = InformationModel.MakeObject<User>(name);
        user.LocaleId = localeId;


        if (users == null)
        {
            Log.Error("Add User", "Missing Users folder");
            return;
        }

        users.Children.Add(user.NodeId);
        // Runs only after the user node is in Users; the empty string is passed as the old
        // password.
        Session.ChangePassword(name, password, string.Empty);
    }



    [ExportMethod]
    public void RemoveUser(string name)
    {
        ProjectFolder project = Project.Current;
        
        IUAObject security = project.GetObject("Security");
        IUAObject users = security.GetObject("Users");

        if (users == null)
        {
            Log.Error("Add User", "Missing Users folder");
            return;
        }

        // An empty folder logs an error and returns without trying the removal.
        if (users.Children.Count <= 0)
        {
            Log.Error("Users folder is Empty");
            return;
        }
      

        users.Children.Remove(name);
    }
}
