#:project ../Security.csproj
// Does the HMI runtime's part: loads a project with Security/Users, starts the NetLogic and calls
// its exported methods as the UI buttons do, e.g. add NAME PASSWORD LOCALE, remove NAME.
using FTOptix.Core;
using FTOptix.HMIProject;
using UAManagedCore;

Project.Current = InformationModel.MakeObject<ProjectFolder>("Project");
var security = InformationModel.MakeObject<ProjectFolder>("Security");
var users = InformationModel.MakeObject<ProjectFolder>("Users");
security.Children.Add(users.NodeId);
Project.Current.Children.Add(security.NodeId);

var script = new UserManagementScript();
script.Start();
for (int i = 0; i < args.Length; i++)
{
    if (args[i] == "add")
        script.AddUser(args[++i], args[++i], args[++i]);
    else if (args[i] == "remove")
        script.RemoveUser(args[++i]);
}
script.Stop();

foreach (User user in users.Children)
    Console.WriteLine($"{user.BrowseName} {user.LocaleId} password set: {!string.IsNullOrEmpty(user.Password)}");
