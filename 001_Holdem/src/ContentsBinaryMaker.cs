public class ContentsBinaryMaker
{
    //  one row of the game contents table, found by key (e.g. VAULT1, PRIVATE0)
    public class GameContents
    {
        public string key;
        public long amount1;
        public long amount2;
    }
}
