/*
 * Tests for a keyword by ordinal, case-sensitive substring search, so an empty keyword matches any
 * text.
 */
namespace BelmeniaReference
{
    /// <summary>
    /// チェック処理
    /// </summary>
    public static class Check
    {
        /// <summary>
        /// 文字列にキーワードが含まれているか
        /// </summary>
        public static bool IsMatch(string prmText, string prmKeyword)
        {
            return prmText.Contains(prmKeyword);
        }
    }
}
