using Xunit;

// Windows Forms under Mono and the one SQL Server stand-in per test class: run the test classes one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// No user sits at a test run: a message box that no test answers must not wait for one.
static class Unattended
{
    public static readonly System.Func<string, string, System.Windows.Forms.MessageBoxButtons, System.Windows.Forms.MessageBoxIcon, System.Windows.Forms.DialogResult> Answer =
        (text, caption, buttons, icon) => System.Windows.Forms.DialogResult.Cancel;

    [System.Runtime.CompilerServices.ModuleInitializer]
    internal static void Init() { ZARA.Message.Answer = Answer; }
}

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    sealed class ModuleInitializerAttribute : Attribute { }
}
