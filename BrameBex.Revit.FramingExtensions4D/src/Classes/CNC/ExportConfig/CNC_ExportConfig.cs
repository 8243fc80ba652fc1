/*
 * Extension methods turn membrane-nailing offset and marking-layer enum values into display text,
 * and a nailing configuration adds a studs filter. The position helpers give "1" or "2" for the
 * two handled values. Captions come from the localization lookup, with an English fallback text
 * passed in.
 */
using System.Windows;
using BrameBex.Revit.FramingExtensions4D.Classes.Utils;
using Prism.Mvvm;
using System.ComponentModel.DataAnnotations;

namespace BrameBex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    #region Enums
   

    public static class MembraneNailingOffsetTypeUtils
    {
        public static string GetPossition(this MembraneNailingOffsetType offsetType)
        {
            switch (offsetType)
            {
                case MembraneNailingOffsetType.FromTopEdge_Nr1: return 1.ToString();
                case MembraneNailingOffsetType.VerticalEdge_Nr2: return 2.ToString();
                // Any other value, including an undefined integer cast to the enum, yields a dash
                // rather than throwing.
                default: return "-";              
            }
        }
    }

    public static class MarkingLayerTypeUtils
    {
        public static string GetCaption(this MarkingLayerType layerType)
        {
            switch (layerType)
            {
                case MarkingLayerType.VerticalNailers_Nr1:
                    return FramingLocalizationUtils.GetString("globalCaptionCncVerticalNailers_Nr1","Vertical Nailers");

                case MarkingLayerType.HorizontalNailers_Nr2:
                    return FramingLocalizationUtils.GetString("globalCaptionCncHorizontalNailers_Nr2", "Horizontal Nailers");

                // Values without a caption mapping get a fixed placeholder instead of a localized
                // string.
                default: return "--No Translation--";
            }
        }

        public static string GetPossition(this MarkingLayerType layerType)
        {
            switch (layerType)
            {
                case MarkingLayerType.VerticalNailers_Nr1: return 1.ToString();
                case MarkingLayerType.HorizontalNailers_Nr2: return 2.ToString();
                default: return "-";
            }
        }

    }

    #endregion

    #region Studs 
  

    public class PlatesToStudsNailingConfiguration : NailingSettingsXAxis
    {
        public MembersFilter StudsFilter
        {
            // Recreates the filter if it was set to null, so this getter never returns null.
            get => _studsFilter ?? (_studsFilter = new MembersFilter());
            set => _studsFilter = value;
        }

        private MembersFilter _studsFilter = new MembersFilter();
    }

    #endregion
}
