using System.IO;

/// <summary>
/// File reads and writes of the resource folder.
/// </summary>
public class IOManager
{
    private static IOManager sInstance = new IOManager();
    public static IOManager Instance { get { return sInstance; } }

    public byte[] ReadFile(string path)
    {
        return File.ReadAllBytes(path);
    }

    public void WriteFile(string path, byte[] data)
    {
        File.WriteAllBytes(path, data);
    }
}
