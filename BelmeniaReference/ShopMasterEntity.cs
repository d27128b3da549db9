/*
 * Shop master row from PhpAccess.FindShopMaster and SelectShopMaster, with a long ShopID. Besides
 * LoginID and LoginPassword it carries three more ID and password pairs told apart by name suffix.
 * The shop list grid binds ShopID, ShopName and BelmeniaID by these names.
 */
namespace BelmeniaReference
{
    /// <summary>
    /// 店舗マスタ
    /// </summary>
    public class ShopMasterEntity
    {
        public long ShopID { get; set; }
        public string ShopName { get; set; }
        public string BelmeniaID { get; set; }
        public string LoginID { get; set; }
        public string LoginPassword { get; set; }
        public string LoginIDTabelog { get; set; }
        public string LoginPasswordTabelog { get; set; }
        public string LoginIDHotpepper { get; set; }
        public string LoginPasswordHotpepper { get; set; }
        public string LoginIDHitosara { get; set; }
        public string LoginPasswordHitosara { get; set; }
    }
}
