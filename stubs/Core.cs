// Stand-in for DevExpress.Xpf.Core (DevExpress is served by no registry here). withDHO imports the
// namespace and uses none of its types; this one type only makes the namespace exist.
namespace DevExpress.Xpf.Core
{
    public static class CoreNamespace
    {
    }
}
