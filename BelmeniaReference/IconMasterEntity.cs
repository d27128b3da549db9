/*
 * Icon master row pairing a value with its display name, filled from JSON by PhpAccess.
 */
namespace BelmeniaReference
{
    /// <summary>
    /// アイコンマスタ
    /// </summary>
    public class IconMasterEntity
    {
        public string IconValue { get; set; }
        public string IconName { get; set; }
    }
}
