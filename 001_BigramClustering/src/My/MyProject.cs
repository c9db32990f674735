// The My module that the Visual Basic compiler generates for a project, reduced to the one path
// this library calls: My.MyProject.Computer.FileSystem.FileExists.
namespace BigramClustering.My {
    
    internal static class MyProject {
        
        internal static readonly MyComputer Computer = new MyComputer();
        
        internal sealed class MyComputer {
            
            internal readonly MyFileSystem FileSystem = new MyFileSystem();
        }
        
        internal sealed class MyFileSystem {
            
            internal bool FileExists(string file) {
                return global::Microsoft.VisualBasic.FileIO.FileSystem.FileExists(file);
            }
        }
    }
}
