/*
 * Fetches master data from PHP scripts found under the PhpApiUrl setting. Each public method names
 * a script and its form fields. Post sends them as a form-encoded POST, decodes the reply as
 * UTF-8, and deserializes it as a JSON array into a list of the requested entity type, matching
 * properties by name.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace BelmeniaReference
{
    /// <summary>
    /// PHP APIアクセス(設定ファイルのPhpApiUrlのスクリプトへPOSTし、JSON配列を受け取る)
    /// </summary>
    public static class PhpAccess
    {
        public static List<ShopMasterEntity> FindShopMaster()
        {
            return Post<ShopMasterEntity>("FindShopMaster.php", new NameValueCollection());
        }

        public static List<ShopMasterEntity> SelectShopMaster(int prmServerId)
        {
            // The ID is sent as its decimal text, so prmServerId 3 posts ServerID=3.
            return Post<ShopMasterEntity>("SelectShopMaster.php", new NameValueCollection { { "ServerID", prmServerId.ToString() } });
        }

        public static List<ServerMasterEntity> FindServerMaster()
        {
            return Post<ServerMasterEntity>("FindServerMaster.php", new NameValueCollection());
        }

        public static List<CustomerMasterEntity> FindCustomerMaster()
        {
            return Post<CustomerMasterEntity>("FindCustomerMaster.php", new NameValueCollection());
        }

        public static List<TimeRankScheduleEntity> FindTimeRankSchedule()
        {
            return Post<TimeRankScheduleEntity>("FindTimeRankSchedule.php", new NameValueCollection());
        }

        public static List<IconMasterEntity> FindIconMaster()
        {
            return Post<IconMasterEntity>("FindIconMaster.php", new NameValueCollection());
        }

        public static List<TokusyuEntity> SelectTokusyu(long prmShopId)
        {
            return Post<TokusyuEntity>("SelectTokusyu.php", new NameValueCollection { { "ShopID", prmShopId.ToString() } });
        }

        private static List<T> Post<T>(string prmScript, NameValueCollection prmValues)
        {
            using (var client = new WebClient())
            {
                // The setting and the script name are joined with no separator, so PhpApiUrl must
                // end with a slash; UploadValues throws WebException on an HTTP error status.
                byte[] response = client.UploadValues(ConfigurationManager.AppSettings["PhpApiUrl"] + prmScript, "POST", prmValues);
                // A body of JSON null yields null rather than an empty list.
                return JsonConvert.DeserializeObject<List<T>>(Encoding.UTF8.GetString(response));
            }
        }
    }
}
