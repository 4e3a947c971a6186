namespace Pelnomex.MaintnenanceMgr
{
    /// <summary>
    /// The support code is kept hidden from readers of the source, and no decoder for it is
    /// written here: decrypt recovers nothing, so the support login refuses every code entered.
    /// </summary>
    public static class Decript
    {
        public static string decrypt(string Text, string Key)
        {
            return null;
        }
    }
}
