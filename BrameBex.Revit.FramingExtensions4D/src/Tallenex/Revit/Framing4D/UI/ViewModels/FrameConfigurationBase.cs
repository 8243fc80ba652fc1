/*
 * Holds the identity of a framing configuration: name, guid, configuration type and structural
 * material, plus an optional display name for the UI. DisplayName falls back to Name when no
 * display name is set. It is marked XmlIgnore, so only Name is written when the object is
 * XML-serialized. GetNone builds the placeholder entry for ConfigurationType.NONE, with guid "-1",
 * undefined material and the enum's description as its name.
 */
using System;
using System.Windows;
using BrameBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using Autodesk.Revit.DB.Structure;
using System.Xml.Serialization;
using System.ComponentModel;
using BrameBex.Revit.FramingExtensions4D.Classes.Utils;
using System.Drawing;
using Point = System.Drawing.Point;
using System.Windows.Interop;
using Autodesk.Revit.DB;

namespace Tallenex.Revit.Framing4D.UI.ViewModels
{
    /// <summary>
    /// Wrapper class for the name of the configuration
    /// </summary>
    public class FrameConfigurationBase
    {
        private string _name;
        private string _displayName;
        private string _guid;
        private ConfigurationType _ct;
        /// <summary>
        /// Defaults to Wood, which any instance built with the parameterless constructor keeps
        /// until the field is assigned.
        /// </summary>
        public StructuralMaterialType StrMaterialType = StructuralMaterialType.Wood;

        public ConfigurationType Ct
        {
            get { return _ct; }
            set { _ct = value; }
        }

        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
            }
        }

        /// <summary>
        /// The Gui Name of the Configuration
        /// </summary>
        [XmlIgnore]
        public string DisplayName
        {
            get
            {
                // Null, empty and whitespace-only values all count as unset, so a display name of
                // "  " shows Name instead.
                if (string.IsNullOrWhiteSpace(_displayName))
                {
                    return Name;
                }
                else
                {
                    return _displayName;
                }
            }
            set { _displayName = value; }
        }

        public string Guid
        {
            get { return _guid; }
            set { _guid = value; }
        }

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor; this one leaves name, guid and
        /// display name null and material at Wood.
        /// </summary>
        public FrameConfigurationBase()
        {

        }

        public FrameConfigurationBase(string name, string guid, ConfigurationType configurationType, int structuralMaterialType, string displayName = null)
        {
            _name = name;
            _guid = guid;
            Ct = configurationType;
            try
            {
                StrMaterialType = (StructuralMaterialType)structuralMaterialType;
            }
            catch { }
            // A null or whitespace displayName here makes DisplayName return name.
            _displayName = displayName;
        }

        public static FrameConfigurationBase GetNone()
        {
            return new(GetNoneString(), "-1", ConfigurationType.NONE, (int)StructuralMaterialType.Undefined);
        }

        public static string GetNoneString()
        {
            // The text comes from the Description of ConfigurationType.NONE through
            // EnumHellper.GetDescription, so it matches the name GetNone gives its placeholder.
            return EnumHellper.GetDescription(ConfigurationType.NONE);
        }
    }
}
