/*
 * Checks scene switching through the lines that Run returns and through host.Logic, and how the
 * host answers bad input.
 */
using Example;
using Varwin;
using Xunit;

// The host, the platform's collection and its scene loading are one per process: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class NavigationTests
{
    [Fact]
    public void MenuButtonsOpenTheScenesAndBackGoesToTheMenu()
    {
        var host = new Host();
        Assert.IsType<LogicOfScene29>(host.Logic);

        // Contains matches a whole returned line, so the scene line must be exactly equal,
        // including the id in brackets.
        Assert.Contains("scene: LogicOfScene33 (ff637fba-8f20-4153-a646-ac3fcb349fd6)", host.Run("use 12"));
        Assert.Contains("scene: LogicOfScene29 (5c50ad08-0321-4232-880d-2aec6208046c)", host.Run("use 16"));
        Assert.Contains("scene: LogicOfScene34 (0a2bd915-8645-43aa-9f2a-5858da68ad22)", host.Run("use 14"));
        Assert.Contains("scene: LogicOfScene29 (5c50ad08-0321-4232-880d-2aec6208046c)", host.Run("use 16"));
        Assert.IsType<LogicOfScene29>(host.Logic);
    }
}

public class HostCommandTests
{
    [Fact]
    public void AnUnknownCommandOrIdSaysSoInOneLineAndTheProgramGoesOn()
    {
        var host = new Host();
        Assert.Equal(new[] { "unknown command: fly 12" }, host.Run("fly 12"));
        // Id 16 is missing from the starting scene, although the navigation test uses it once "use
        // 12" has loaded another scene.
        Assert.Equal(new[] { "no object 16 in this scene" }, host.Run("use 16"));
        // The two failed commands must leave the host working, so the next valid command still
        // switches scenes.
        Assert.Contains("scene: LogicOfScene33 (ff637fba-8f20-4153-a646-ac3fcb349fd6)", host.Run("use 12"));
    }
}
