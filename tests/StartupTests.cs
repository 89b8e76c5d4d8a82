/*
 * Checks startup against a Data folder in the working directory: reading both definition files and
 * the settings, resolving the workstation, loading a type by reflection, rejecting a missing
 * folder, and appending to Debug.log.
 */
using System;
using System.IO;
using Ahab.Env;
using Ahab.Model.BaseEntities;
using Ahab.Model.Operations;
using Xunit;

public class StartupTests
{
    [Fact]
    public void StartupReadsData()
    {
        // The path is relative, so the working directory must hold BaseEntities.def,
        // Operations.def and Core.settings.
        Core.DataPath = "Data";
        Core.TestCoreEngine();
        BaseEntitiesDefinitions.GetDefinitions();
        BaseOperationDefinition.GetDefinitions();
        Core.GetCoreSettings();
        // Core.settings must contain Workstation=Bridge.
        Core.GetWorkstation();
        Assert.Equal(new[] { "Ship", "Whale" }, BaseEntitiesDefinitions.Definitions);
        Assert.Equal(new[] { "Sail", "Hunt" }, BaseOperationDefinition.Definitions);
        Assert.Equal("Bridge", Core.Workstation);
        Directory.SetCurrentDirectory("..");
        Assert.IsType<App.AppMain>(Ahab.Lib.Reflection.CreateInstance("App.dll", "App.AppMain"));
    }

    [Fact]
    public void MissingDataFolderThrows()
    {
        Core.DataPath = "None";
        Assert.Throws<DirectoryNotFoundException>(() => Core.TestCoreEngine());
    }

    [Fact]
    public void DebugLog()
    {
        var method = System.Reflection.MethodBase.GetCurrentMethod();
        // Both writes append, so deleting first leaves only this test's lines.
        File.Delete("Debug.log");
        Debug.ForceWrite(method, Defines.DebuggingFlag.MethodExit);
        Debug.WriteError(method, new Exception("Lost"));
        string log = File.ReadAllText("Debug.log");
        Assert.Contains("MethodExit StartupTests.DebugLog", log);
        Assert.Contains("Lost", log);
    }
}
