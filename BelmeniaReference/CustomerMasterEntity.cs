/*
 * Customer master row as returned by PhpAccess.FindCustomerMaster, filled from JSON by property
 * name.
 */
namespace BelmeniaReference
{
    /// <summary>
    /// 顧客(代理店)マスタ
    /// </summary>
    public class CustomerMasterEntity
    {
        public string BelmeniaID { get; set; }
        public string BelmeniaPassword { get; set; }
        public string CustomerName { get; set; }
        public int ShopNum { get; set; }
    }
}
