/*
 * Links a smart detail host to the group of details inserted into it by configuration; both
 * references are stored as given, without null checks.
 */
namespace BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.Model {
    public class SmartDetailHostAndInsertedSmartDetailByConfig {
        public SmartDetailHost SmartDetailHost;
        public InsertedSmartDetailsByConfig InsertedSmartDetailsByConfig;

        public SmartDetailHostAndInsertedSmartDetailByConfig(SmartDetailHost smartDetailHost, InsertedSmartDetailsByConfig insertedSmartDetailsByConfig) {
            this.SmartDetailHost = smartDetailHost;
            this.InsertedSmartDetailsByConfig = insertedSmartDetailsByConfig;
        }
    }

}
