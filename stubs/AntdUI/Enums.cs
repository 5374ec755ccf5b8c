// Stand-in for the WinForms library AntdUI: the enums the program uses.
namespace AntdUI
{
    public enum TType
    {
        None
    }

    public enum TTypeMini
    {
        Default,
        Error
    }

    public enum TAMode
    {
        Light,
        Dark
    }

    public enum TAlign
    {
        Top,
        Left
    }
}
