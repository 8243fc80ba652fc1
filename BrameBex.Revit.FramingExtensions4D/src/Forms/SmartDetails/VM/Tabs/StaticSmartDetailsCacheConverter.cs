/*
 * Acts as a WPF multi-value converter that can also be written inline in XAML as a markup
 * extension. It reads a category from the first bound value and returns the family types offered
 * for it. The list always starts with a localized "none" entry. The global tool type decides which
 * filter applies, and failures turn into null. A static helper maps a type's family placement onto
 * a detail placement type.
 */
using BrameBex.ElementUtils;
using BrameBex.Revit.FramingExtensions4D.Classes.WorkShop.VM;
using BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers;
using BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Markup;

namespace BrameBex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
	public class StaticSmartDetailsCacheConverter : MarkupExtension, System.Windows.Data.IMultiValueConverter
	{
		public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
		{
			// Only values[0] is read. A null or missing entry throws, and the catch below turns
			// that into null for the binding.
			try
			{
				// Parse selectedCategory from values[0]
				if (!Enum.TryParse(values[0].ToString(), out SelectCategory selectedCategory))
					return null;

				// In smart-details mode both point and line families are listed. In any other mode
				// only the point-based rules apply.
				if (SmartDetailsGlobalSettings.SmartDetailsToolType.IsSmartDetails())
				{
					return GetValidTypes(selectedCategory);
				}
				else
				{
					return GetPointBasedTypes(selectedCategory);
				}
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Keeps only family symbols whose family is work-plane or curve based. Elements that are
		/// not FamilySymbol fail both patterns and are dropped. Index 0 is always the entry with a
		/// null element and InvalidElementId.
		/// </summary>
		private List<ElementAndIdAndName> GetValidTypes(SelectCategory selectedCategory)
		{
			// Retrieve all elements by category
			var smartCategories = SmartDetailsCacheController.GetNonFilteredElementsByCategory(
				DetailSettings.doc, selectedCategory.ToBuiltinCategories(), true);

			// Create a default element
			List<ElementAndIdAndName> defaultElement = new List<ElementAndIdAndName>()
		{
			new ElementAndIdAndName(null, ElementId.InvalidElementId, Ac.Mui.Localization.GetString("cNone"))
		};

			// Return only valid types based on category rules
			defaultElement.AddRange(smartCategories.Where(fs =>
				fs.Elem is FamilySymbol { Family.FamilyPlacementType: FamilyPlacementType.WorkPlaneBased } ||
				fs.Elem is FamilySymbol { Family.FamilyPlacementType: FamilyPlacementType.CurveBased }));

			return defaultElement;
		}

		/// <summary>
		/// Starts with work-plane families and swaps the filter for special categories. The last
		/// matching assignment wins, so the fitting rule would override the ductwork rule for a
		/// category that satisfies both.
		/// </summary>
		private List<ElementAndIdAndName> GetPointBasedTypes(SelectCategory selectedCategory)
		{
			// Retrieve all elements by category
			var smartCategories = SmartDetailsCacheController.GetNonFilteredElementsByCategory(
				DetailSettings.doc, selectedCategory.ToBuiltinCategories(), true);

			// Default filter: Only work plane based families
			Func<ElementAndIdAndName, bool> filter = fs =>
				fs.Elem is FamilySymbol { Family.FamilyPlacementType: FamilyPlacementType.WorkPlaneBased };

			// Special cases for certain categories
			if (selectedCategory == SelectCategory.FabricationDuctwork)
			{
				// Allow all elements for Fabrication Ductwork
				filter = fs => true;
			}

			// Fittings need one-level-based families whose part type is accepted as a valid
			// fitting part type.
			if (selectedCategory.IsFitting())
			{
				// Allow Fittings with valid part types
				filter = fs => fs.Elem is FamilySymbol { Family.FamilyPlacementType: FamilyPlacementType.OneLevelBased } &&
							   SmartDetailSupportedCategories.IsValidFittingPartType(PartTypeUtils.GetPartType(fs.Elem as FamilySymbol));
			}

			// Create a default element
			List<ElementAndIdAndName> defaultElement = new List<ElementAndIdAndName>()
		{
			new ElementAndIdAndName(null, ElementId.InvalidElementId, Ac.Mui.Localization.GetString("cNone"))
		};

			// Return only valid types based on category rules
			defaultElement.AddRange(smartCategories.Where(filter));

			return defaultElement;
		}


		/// <summary>
		/// A non-symbol input or a null family yields null, which falls to Undefined. For example,
		/// a curve-based family gives LineBased.
		/// </summary>
		public static DetailPlacementType GetDetailPlacementType(ElementType fs)
		{
			return ((fs as FamilySymbol)?.Family?.FamilyPlacementType) switch
					{
						FamilyPlacementType.WorkPlaneBased => DetailPlacementType.PointBased,
						FamilyPlacementType.CurveBased => DetailPlacementType.LineBased,
						_ => DetailPlacementType.Undefined
					};
		}



		/// <summary>
		/// Returns null, so values are never converted back to the sources.
		/// </summary>
		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
		{
			return null;
		}

		/// <summary>
		/// Returns this same instance, so XAML can use the converter without a resource entry.
		/// </summary>
		public override object ProvideValue(IServiceProvider serviceProvider)
		{
			return this;
		}
	}
}
