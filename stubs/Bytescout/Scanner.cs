// Stand-in for the Bytescout scanner-device SDK: a plain empty class, since no member of it
// is called.
namespace Bytescout.Scan
{
    public class Scanner
    {
    }
}
