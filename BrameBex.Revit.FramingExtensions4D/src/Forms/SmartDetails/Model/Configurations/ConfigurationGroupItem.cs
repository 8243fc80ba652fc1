/*
 * Models a selectable configuration group whose identity is its id, with an item of id "-1"
 * standing for no assigned group.
 */
using BrameBex.Common.Model;
using Ac.Mui;

namespace BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations
{
    public class ConfigurationGroupItem : DisplayModel
    {
        public ConfigurationGroupItem()
        {
        }

        public ConfigurationGroupItem(string id, string name) : base(id, name)
        {
        }

        /// <summary>
        /// Compares by display name, unlike Equals, which compares ids, so two items with different
        /// ids but the same name count as equal here.
        /// </summary>
        public bool IsEqualTo(ConfigurationGroupItem other)
        {
            return (Name == other.Name);
        }

        public static ConfigurationGroupItem GetNotAssignedItem()
        {
            // Each call builds a new instance.
            return new ConfigurationGroupItem("-1", Localization.GetString("labelNotAssigned"));
        }

        public bool IsValidConfigurationGroup()
        {
            // Matches on the not-assigned item's id, whatever the language of its label.
            return !Equals(GetNotAssignedItem());
        }

        public override bool Equals(object obj)
        {
            var other = obj as ConfigurationGroupItem;
            if (other is null) return false;

            return Id == other.Id;
        }

        public override int GetHashCode()
        {
            // Hashes the same Id that Equals compares, so items that are equal also hash alike in
            // sets and dictionaries.
            return Id.GetHashCode();
        }
    }
}
