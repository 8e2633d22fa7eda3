// Stands in for the vendor's installer (setup.exe) that the update server hands out and
// Form_Update starts from ..\Update. It installs nothing: it only shows that it ran, on its
// output and in setup.log beside itself. .ci/env.sh builds it with mcs into
// setup.exe beside it (a managed exe: Mono starts it although the download is not executable).
class Setup
{
    static void Main()
    {
        string line = "setup.exe (stand-in) ran " + System.DateTime.Now.ToString("s");
        System.Console.WriteLine(line);
        System.IO.File.AppendAllText(System.IO.Path.ChangeExtension(typeof(Setup).Assembly.Location, ".log"), line + "\n");
    }
}
