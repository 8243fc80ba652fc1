/*
 * WPF window that calls Preloader.Load before building its XAML-defined content.
 */
using System.Windows;
using BrameBex.Wpf.Preload;

namespace BrameBex.Revit.FramingExtensions4D.Classes.Library.View;

public partial class MultiSelectWindow : Window
{
    public MultiSelectWindow()
    {
        // Called before InitializeComponent, so whatever Load does happens before the XAML is
        // parsed.
        Preloader.Load();
        InitializeComponent();
    }
}
