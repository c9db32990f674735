// A stand-in for Office's shared type library (Microsoft.Office.Core), which no package
// registry serves, reduced to what the interop files use: CommandBar, as a type only.
namespace Microsoft.Office.Core
{
    public interface CommandBar { }
}
