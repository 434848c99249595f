// Stand-in for what IE and a SpicIE plug-in share, which can't be had here: the calls by which IE
// hands a helper its browser and sends a button its command, and where IE's registry keeps plug-ins.
namespace SpicIE.Common
{
    public interface IObjectWithSite
    {
        void SetSite(object site);
    }

    public interface IOleCommandTarget
    {
        void Exec(int command);
    }

    public static class RegistryKeys
    {
        public const string Classes = @"Software\Classes\CLSID\";
        public const string HelperObjects = @"Software\Microsoft\Windows\CurrentVersion\Explorer\Browser Helper Objects\";
        public const string Extensions = @"Software\Microsoft\Internet Explorer\Extensions\";
    }
}
