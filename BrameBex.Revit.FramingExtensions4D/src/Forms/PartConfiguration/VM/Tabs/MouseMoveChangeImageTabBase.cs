/*
 * Gives configuration tabs preview images that follow the mouse. A subclass sets BaseImagePath and
 * BaseImageName and then calls SetDefaultImages, which writes TabInnerImage as the 2D image and
 * TabOutterImage as the 3D image. MouseEnterCommand switches both images to the variants named by
 * a hovered UiGroupCaption, and MouseLeaveCommand restores the defaults. Every path passes through
 * GetBaseImagePath, which reads GLOBAL_STATE on each call, so the folder can change whenever that
 * state changes.
 */
using BrameBex.CommonControls.UI.TreeConfiguration.Classes;
using BrameBex.Wpf.Extensions.EventsHandlers.WeakAction;
using System.Windows.Input;
using System.Xml.Serialization;

namespace BrameBex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

public class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
{
    public int SelectedTypeTabIndex { get; set; }

    /// <summary>
    /// This folder URI ends with a backslash and is joined directly to BaseImageName. Both fields
    /// must be set before SetDefaultImages runs, or the paths are built from empty strings.
    /// </summary>
    public string BaseImagePath = "";
    public string BaseImageName = "";

    public MouseMoveChangeImageTabBase() : base(null, null)
    {
    }

    public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
        WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction) : base(addTabAction, removeTabAction)
    {
    }

    public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
        WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab)
        : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
    {
    }

    /// <summary>
    /// Resets both images to their unsuffixed names. For CNC_Nailing_Tab1 these are
    /// CNC_Nailing_Tab1_3D.png as the outer image and CNC_Nailing_Tab1_2D.png as the inner image.
    /// </summary>
    public void SetDefaultImages()
    {
        SetSecondaryImage("");
        SetPrimaryImage("");
    }

    /// <summary>
    /// A non-blank parameter is appended after _3D_, so Left gives Name_3D_Left.png, while a blank
    /// parameter gives Name_3D.png.
    /// </summary>
    private void SetSecondaryImage(string parameter)
    {
        if (!string.IsNullOrWhiteSpace(parameter))
        {
            TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D_" + parameter + ".png";
        }
        else
        {
            TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D.png";
        }
    }

    /// <summary>
    /// Swaps the Resources\Images prefix of BaseImagePath. When FRAME_HOST_TYPE is not WALL, it
    /// uses ImagesFloorMetal for the steel tool and ImagesFloorWood otherwise. For walls it uses
    /// ImagesM with the steel tool and leaves the path unchanged otherwise. Paths containing
    /// NonSheathingParts get the same choice under that subfolder. Replace matches ordinally, so a
    /// path without the exact prefix is returned unchanged. For example, on a steel floor,
    /// Resources\Images\Tabs\CNC\ becomes Resources\ImagesFloorMetal\Tabs\CNC\.
    /// </summary>
    private string GetBaseImagePath()
    {
        string imagesFolder = @"pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images";
        if (BaseImagePath.Contains("NonSheathingParts"))
        {
            imagesFolder =
                @"pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images";
            if (GLOBAL_STATE.FRAME_HOST_TYPE != FRAME_HOST_TYPE.WALL)
            {
                if (GLOBAL_STATE.IsSteelTool())
                {
                    return BaseImagePath.Replace(imagesFolder,
                        "pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorMetal");
                }

                return BaseImagePath.Replace(imagesFolder,
                    "pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorWood");
            }

            if (GLOBAL_STATE.IsSteelTool())
            {
                return BaseImagePath.Replace(imagesFolder,
                    "pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesM");
            }
        }
        else
        {
            if (GLOBAL_STATE.FRAME_HOST_TYPE != FRAME_HOST_TYPE.WALL)
            {
                if (GLOBAL_STATE.IsSteelTool())
                {
                    return BaseImagePath.Replace(imagesFolder,
                        "pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorMetal");
                }

                return BaseImagePath.Replace(imagesFolder,
                    "pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorWood");
            }

            if (GLOBAL_STATE.IsSteelTool())
            {
                return BaseImagePath.Replace(imagesFolder,
                    "pack://application:,,,/BrameBex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesM");
            }
        }

        return BaseImagePath;
    }

    /// <summary>
    /// Works like SetSecondaryImage but for the 2D inner image, producing Name_2D.png for a blank
    /// parameter and Name_2D_X.png otherwise.
    /// </summary>
    private void SetPrimaryImage(string parameter)
    {
        if (!string.IsNullOrWhiteSpace(parameter))
        {
            TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D_" + parameter + ".png";
        }
        else
        {
            TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D.png";
        }
    }

    private ICommand _mouseEnterCommand;

    [XmlIgnore]
    public ICommand MouseEnterCommand
    {
        get
        {
            // The command is created on first read and cached, and the setter can replace it.
            // XmlIgnore keeps both commands out of XML serialization.
            return _mouseEnterCommand ?? (_mouseEnterCommand = new Wpf.Extensions.Base.RelayCommandWithRS(param =>
            {
                MouseEnter(param);
            }));
        }
        set => _mouseEnterCommand = value;
    }

    private ICommand _mouseLeaveCommand;

    [XmlIgnore]
    public ICommand MouseLeaveCommand
    {
        get
        {
            return _mouseLeaveCommand ?? (_mouseLeaveCommand = new Wpf.Extensions.Base.RelayCommandWithRS(param =>
            {
                MouseLeave(param);
            }));
        }
        set => _mouseLeaveCommand = value;
    }

    /// <summary>
    /// Only a UiGroupCaption changes the images. Its DisplayImage chooses the 2D variant and its
    /// DisplayImageSecondary chooses the 3D variant, and each falls back to the default when blank.
    /// Any exception is swallowed, so hovering never throws.
    /// </summary>
    private void MouseEnter(object param)
    {
        try
        {
            if (param != null && param is UiGroupCaption header)
            {
                if (!string.IsNullOrWhiteSpace(header.DisplayImage))
                {
                    SetPrimaryImage(header.DisplayImage);
                }
                else
                {
                    SetPrimaryImage("");
                }

                if (!string.IsNullOrWhiteSpace(header.DisplayImageSecondary))
                {
                    SetSecondaryImage(header.DisplayImageSecondary);
                }
                else
                {
                    SetSecondaryImage("");
                }
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Ignores its parameter and restores both default images.
    /// </summary>
    private void MouseLeave(object param)
    {
        SetDefaultImages();
    }
}
