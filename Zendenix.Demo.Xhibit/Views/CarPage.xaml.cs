/*
 * Code-behind for a car page that recolors the lock and unlock SVG icons when their buttons change
 * enabled state. It also opens one reused permissions popup and offers a command that lets the
 * user pick a key from the bound CarViewModel's AvailableCarKeys through an action sheet, passing
 * the choice to that view model's SelectActiveKeyCommand.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using GalaSoft.MvvmLight.Command;
using Zendenix.Demo.Xhibit.Controls;
using Zendenix.Demo.Xhibit.ViewModels;
using Microsoft.AppCenter.Analytics;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Zendenix.Demo.Xhibit.Views
{

  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class CarPage : ContentPage
  {

    /// <summary>
    /// Created once in the constructor and pushed again on every Permissions click.
    /// </summary>
    private CarKeyPermissionsPopup _permissionsPopup;

    public CarPage()
    {
      InitializeComponent();
      _permissionsPopup = new CarKeyPermissionsPopup();
    }

    private void LockButtonPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // Skips other properties and any change raised while the icon field is still unset.
      if (e.PropertyName != "IsEnabled" || null == LockIcon)
      {
        return;
      }

      AdjustButtonIconColorForEnabledState(LockIcon, LockButton.IsEnabled);
    }

    private void UnlockButtonPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if (e.PropertyName != "IsEnabled" || null == UnlockIcon)
      {
        return;
      }

      AdjustButtonIconColorForEnabledState(UnlockIcon, UnlockButton.IsEnabled);
    }

    private void AdjustButtonIconColorForEnabledState(FFImageLoading.Svg.Forms.SvgCachedImage cachedImage, bool isEnabled)
    {
      // Clearing first keeps a single color swap active: enabled maps grey to blue, disabled maps
      // blue to grey.
      cachedImage.ReplaceStringMap.Clear();

      if (isEnabled)
      {
        cachedImage.ReplaceStringMap.Add("e3e3e3", "003c71");
      }
      else
      {
        cachedImage.ReplaceStringMap.Add("003c71", "e3e3e3");
      }

      // The new map takes effect only after the image reloads.
      cachedImage.ReloadImage();
    }

    private async void Permissions_Clicked(object sender, EventArgs e)
    {
      await PopupNavigation.Instance.PushAsync(_permissionsPopup);
    }


    #region MVVM Utility Command Handlers

    private RelayCommand _showKeySelectCommand;
    public RelayCommand ShowKeySelectCommand
    {
      get
      {
        // Built on first access and cached for later bindings.
        if (null == _showKeySelectCommand)
        {
          _showKeySelectCommand = new RelayCommand(async () =>
          {
            CarViewModel vm = this.BindingContext as CarViewModel;
            List<string> keys = vm.AvailableCarKeys;
            var selectedKey = await DisplayActionSheet("Select Key to activate", "Cancel", null, keys.ToArray());
            // The sheet returns null or the cancel text when dismissed, so only a chosen key name
            // is forwarded.
            if (null != selectedKey && "Cancel" != selectedKey)
            {
              vm.SelectActiveKeyCommand.Execute(selectedKey);
            }
          });
        }

        return _showKeySelectCommand;
      }
    }

    #endregion

  }
}
