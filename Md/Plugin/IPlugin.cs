namespace Md.Plugin
{
    /// <summary>
    /// A plug-in of the host program: the host shows its name, icon and description, calls Load
    /// once, Run when the user starts it and UnLoad when it is removed.
    /// </summary>
    public interface IPlugin
    {
        string Description { get; }
        string GUID { get; }
        System.Drawing.Image Icon { get; }
        string Name { get; }
        string Version { get; }
        void Load();
        void Run();
        void UnLoad();
    }
}
