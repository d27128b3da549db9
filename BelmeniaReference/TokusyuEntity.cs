/*
 * Template row returned by PhpAccess.SelectTokusyu for one shop. It holds the template's ID, name,
 * catch copy, icon, PR text and main image, plus left, center and right SP image and caption
 * slots, all matched from JSON by property name.
 */
namespace BelmeniaReference
{
    /// <summary>
    /// 特集テンプレート
    /// </summary>
    public class TokusyuEntity
    {
        public int TemplateID { get; set; }
        public string SubContentID { get; set; }
        public string TemplateName { get; set; }
        public string CatchCopy { get; set; }
        public string IconID { get; set; }
        public string PR { get; set; }
        public string MainImage { get; set; }
        public string ImageLeftSP { get; set; }
        public string ImageCenterSP { get; set; }
        public string ImageRightSP { get; set; }
        public string CaptionLeftSP { get; set; }
        public string CaptionCenterSP { get; set; }
        public string CaptionRightSP { get; set; }
    }
}
