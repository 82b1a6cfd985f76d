/*
 * Keeps each box button's SVG icon coloured to match whether the button is enabled. Each of the
 * three property-change handlers reacts only to IsEnabled and passes its own icon and state to one
 * shared method, which rewrites a colour string in the icon's SVG text and reloads it.
 */
using Zendenix.Demo.Xhibit.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.ComponentModel;

namespace Zendenix.Demo.Xhibit.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BoxPage : ContentPage
    {
        BoxViewModel Vm => BindingContext as BoxViewModel;

        public BoxPage()
        {
            InitializeComponent();
        }

        void Box1ButtonPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Other property changes are ignored, and the null check skips the update while the
            // icon element has not been assigned yet.
            if (e.PropertyName == "IsEnabled" && Box1Icon != null)
            {
                AdjustButtonIconColorForEnabledState(Box1Icon, Box1Button.IsEnabled);
            }
        }

        void Box2ButtonPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsEnabled" && Box2Icon != null)
            {
                AdjustButtonIconColorForEnabledState(Box2Icon, Box2Button.IsEnabled);
            }
        }

        void Box3ButtonPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsEnabled" && Box3Icon != null)
            {
                AdjustButtonIconColorForEnabledState(Box3Icon, Box3Button.IsEnabled);
            }
        }

        void AdjustButtonIconColorForEnabledState(FFImageLoading.Svg.Forms.SvgCachedImage cachedImage, bool isEnabled)
        {
            // Clearing first leaves exactly one mapping, so the two opposite replacements never
            // apply together.
            cachedImage.ReplaceStringMap.Clear();

            if (isEnabled)
            {
                cachedImage.ReplaceStringMap.Add("e3e3e3", "003c71");
            }
            else
            {
                cachedImage.ReplaceStringMap.Add("003c71", "e3e3e3");
            }

            // Changing the map alone does not redraw the icon; reloading applies the replacement
            // to the SVG source.
            cachedImage.ReloadImage();
        }
    }
}
