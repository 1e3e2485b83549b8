/*
 * Turns the JSON key made by the control into a URL from the configured base URL, two path parts
 * and the encoded record value, returning an empty string when the key or base URL is empty.
 */
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class PF_RenraroAddInControlUrlResolve : XppObjectBase
    {
        public static string fromKeyContractJson(string _json)
        {
            string ret;
            PF_RenraroAddInControlConfig config = new PF_RenraroAddInControlConfig();
            PF_RenraroAddInControlKeyContract keyCon;
            
            if (string.IsNullOrEmpty(_json))
                return "";
            
            keyCon = (PF_RenraroAddInControlKeyContract)FormJsonSerializer.deserializeObject(PredefinedFunctions.ClassName2Id(nameof(PF_RenraroAddInControlKeyContract)), _json);
            config = PF_RenraroAddInControlConfig.find(keyCon.TableId());
            if (string.IsNullOrEmpty(config.BaseUrl))  //The control is off if there is no base url. 
                return "";
                    
            // No slash is added after BaseUrl; with BaseUrl "B", FromFeature "F", KeyFeature "K"
            // and record value "A B" the result is "BF/K/A+B".
            ret = config.BaseUrl + config.FromFeature + "/" + config.KeyFeature + "/" + System.Web.HttpUtility.UrlEncode(keyCon.RecordValue());

            // The result is cut to the length allowed by the URL type.
            ret = EdtHelper.GetEdtStringTruncated(ret, "URL");
            
            return ret;
        }
    }
}
