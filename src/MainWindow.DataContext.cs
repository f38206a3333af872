/*
 * Creates one shared data context on first call and returns that same instance on every later
 * call.
 */
namespace withDHO
{
    partial class MainWindow
    {
        public static SQLDBDataContext GetSQLDC()
        {
            if (SQLDC == null){SQLDC = new SQLDBDataContext();}
            return SQLDC;
        }
    }
}
