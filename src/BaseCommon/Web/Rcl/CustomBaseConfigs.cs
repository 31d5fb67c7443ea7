/*
 * Holds a prefix and an application name bound from configuration.
 */
namespace Sellerix.BaseCommon.Web.Rcl
{
    public class CustomBaseConfigs
    {
        public string Prefix { get; set; }
        public string AppName { get; set; }

        public CustomBaseConfigs()
        {
        }
    }
}
