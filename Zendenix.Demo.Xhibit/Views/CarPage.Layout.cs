/*
 * Builds the car page in code: styles, a view-model binding through the app's locator, a grid of
 * car state, lock, trunk and roof controls, and an error view overlaid on top.
 */
using FFImageLoading.Svg.Forms;
using Zendenix.Demo.Xhibit.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Zendenix.Demo.Xhibit.Views {
	public partial class CarPage : ContentPage {
		private CarPage _parent;
		/// <summary>
		/// Assigned at the end of InitializeComponent, together with the other control fields.
		/// </summary>
		private ContentButton LockButton;
		private SvgCachedImage LockIcon;
		private ContentButton UnlockButton;
		private SvgCachedImage UnlockIcon;

		private void InitializeComponent() {
			var resources = new ResourceDictionary();

			var buttonStyle = new Style(typeof(Button));
			buttonStyle.Setters.Add(new Setter { Property = Button.TextColorProperty, Value = Color.Black });
			buttonStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = StaticResource("ZendenixLightGrey") });
			resources.Add(buttonStyle);

			var labelStyle = new Style(typeof(Label));
			labelStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Start });
			labelStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
			labelStyle.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Start });
			labelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = StaticResource("ZendenixLightGrey") });
			labelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 16d });
			labelStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(0, 5) });
			resources.Add("LabelStyle", labelStyle);

			var labelContentStyle = new Style(typeof(Label));
			labelContentStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.End });
			labelContentStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
			labelContentStyle.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.End });
			labelContentStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Color.White });
			labelContentStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 16d });
			labelContentStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(0, 5) });
			resources.Add("LabelContentStyle", labelContentStyle);

			Resources = resources;

			SetBinding(BindingContextProperty, new Binding("[CarViewModel]", source: StaticResource("ViewModelLocator")));
			this.SetBinding(TitleProperty, "Title");
			Icon = "Car.png";

			var permissionsItem = new ToolbarItem { Text = "Permissions", IconImageSource = "KeyIcon.png" };
			permissionsItem.Clicked += Permissions_Clicked;
			ToolbarItems.Add(permissionsItem);

			var mainGrid = new Grid();
			mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(70) });
			mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
			mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
			mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
			mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

			// Header background
			var headerBackground = new BoxView { BackgroundColor = (Color)StaticResource("ZendenixTaupe") };
			Grid.SetRow(headerBackground, 0);
			Grid.SetColumn(headerBackground, 0);
			Grid.SetRowSpan(headerBackground, 2);
			Grid.SetColumnSpan(headerBackground, 3);
			mainGrid.Children.Add(headerBackground);

			// Header with car name and key selection
			var headerGrid = new Grid { Margin = new Thickness(30, 40, 30, 0) };
			Grid.SetRow(headerGrid, 0);
			Grid.SetColumnSpan(headerGrid, 3);
			headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
			headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
			headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

			var carNameLabel = new Label { FontSize = 20, TextColor = Color.White };
			Grid.SetColumn(carNameLabel, 1);
			carNameLabel.SetBinding(Label.TextProperty, "CarName");
			headerGrid.Children.Add(carNameLabel);

			var keySelectButton = new ContentButton {
				HeightRequest = 30,
				WidthRequest = 40,
				HorizontalOptions = LayoutOptions.Start,
				Margin = new Thickness(4, -5, 4, 0),
				TouchEffectColor = Color.White
			};
			Grid.SetRow(keySelectButton, 0);
			Grid.SetColumn(keySelectButton, 2);
			keySelectButton.SetBinding(IsVisibleProperty, "HasMultipleAvailableKeys");
			keySelectButton.SetBinding(ContentButton.CommandProperty, new Binding("ShowKeySelectCommand", source: this));
			keySelectButton.Content = new Label {
				FontFamily = (OnPlatform<string>)StaticResource("MaterialFontFamily"),
				Text = "\uFB0C",
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Center,
				TextColor = (Color)StaticResource("ZendenixBlue")
			};
			headerGrid.Children.Add(keySelectButton);
			mainGrid.Children.Add(headerGrid);

			// Car state
			var stateGrid = new Grid { Margin = new Thickness(20) };
			Grid.SetRow(stateGrid, 1);
			Grid.SetColumn(stateGrid, 0);
			Grid.SetColumnSpan(stateGrid, 3);
			stateGrid.SetBinding(IsVisibleProperty, "CarMachine.HasCarConnection");
			stateGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			stateGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			stateGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			stateGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			stateGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
			stateGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
			stateGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
			stateGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

			var generalStateConverter = (IValueConverter)StaticResource("GeneralStateToStringConverter");

			var driverDoorLabel = new Label { Text = "Driver Door", Style = labelStyle };
			Grid.SetRow(driverDoorLabel, 0);
			Grid.SetColumn(driverDoorLabel, 0);
			stateGrid.Children.Add(driverDoorLabel);

			var driverDoorState = new Label { Style = labelContentStyle };
			Grid.SetRow(driverDoorState, 0);
			Grid.SetColumn(driverDoorState, 1);
			driverDoorState.SetBinding(Label.TextProperty, new Binding("CarMachine.DriverDoorState", converter: generalStateConverter));
			stateGrid.Children.Add(driverDoorState);

			var passengerDoorLabel = new Label { Text = "Passenger Door", Style = labelStyle };
			Grid.SetRow(passengerDoorLabel, 1);
			Grid.SetColumn(passengerDoorLabel, 0);
			stateGrid.Children.Add(passengerDoorLabel);

			var passengerDoorState = new Label { Style = labelContentStyle };
			Grid.SetRow(passengerDoorState, 1);
			Grid.SetColumn(passengerDoorState, 1);
			passengerDoorState.SetBinding(Label.TextProperty, new Binding("CarMachine.ShotgunDoorState", converter: generalStateConverter));
			stateGrid.Children.Add(passengerDoorState);

			var trunkLabel = new Label { Text = "Trunk", Style = labelStyle };
			Grid.SetRow(trunkLabel, 2);
			Grid.SetColumn(trunkLabel, 0);
			stateGrid.Children.Add(trunkLabel);

			var trunkState = new Label { Style = labelContentStyle };
			Grid.SetRow(trunkState, 2);
			Grid.SetColumn(trunkState, 1);
			trunkState.SetBinding(Label.TextProperty, new Binding("CarMachine.TrunkState", converter: generalStateConverter));
			stateGrid.Children.Add(trunkState);

			var roofLabel = new Label { Text = "Roof", Style = labelStyle };
			Grid.SetRow(roofLabel, 3);
			Grid.SetColumn(roofLabel, 0);
			roofLabel.SetBinding(IsVisibleProperty, "HasRoof");
			stateGrid.Children.Add(roofLabel);

			var roofState = new Label { Style = labelContentStyle };
			Grid.SetRow(roofState, 3);
			Grid.SetColumn(roofState, 1);
			roofState.SetBinding(Label.TextProperty, new Binding("CarMachine.RoofState", converter: (IValueConverter)StaticResource("RoofStateToStringConverter")));
			roofState.SetBinding(IsVisibleProperty, "HasRoof");
			stateGrid.Children.Add(roofState);

			mainGrid.Children.Add(stateGrid);

			// No connection notice
			var noConnectionLayout = new StackLayout {
				Orientation = StackOrientation.Horizontal,
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				VerticalOptions = LayoutOptions.Center,
				Margin = new Thickness(20)
			};
			Grid.SetRow(noConnectionLayout, 1);
			Grid.SetColumn(noConnectionLayout, 0);
			Grid.SetColumnSpan(noConnectionLayout, 3);
			noConnectionLayout.SetBinding(IsVisibleProperty, "CarMachine.HasNoCarConnection");
			noConnectionLayout.Children.Add(new SvgCachedImage {
				Margin = new Thickness(0, 0, 5, 0),
				HeightRequest = 20,
				VerticalOptions = LayoutOptions.Center,
				Source = SvgResource("BlockedIcon.svg")
			});
			noConnectionLayout.Children.Add(new Label {
				VerticalTextAlignment = TextAlignment.Center,
				FontSize = 20,
				Text = "No connection to car",
				TextColor = Color.White
			});
			mainGrid.Children.Add(noConnectionLayout);

			// Lock button
			var lockButton = new ContentButton {
				HeightRequest = 90,
				HorizontalOptions = LayoutOptions.Fill,
				TouchEffectColor = (Color)StaticResource("ZendenixBlue")
			};
			Grid.SetRow(lockButton, 2);
			Grid.SetColumn(lockButton, 0);
			lockButton.SetBinding(ContentButton.CommandProperty, "LockDoorsCommand");
			lockButton.PropertyChanged += LockButtonPropertyChanged;
			lockButton.SetBinding(IsEnabledProperty, "CanLockDoors");
			var lockIcon = new SvgCachedImage {
				DownsampleToViewSize = true,
				HeightRequest = 40,
				HorizontalOptions = LayoutOptions.Center,
				Source = SvgResource("LockIcon.svg")
			};
			var lockLayout = new StackLayout {
				Orientation = StackOrientation.Vertical,
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.End,
				Margin = new Thickness(10)
			};
			lockLayout.Children.Add(lockIcon);
			lockLayout.Children.Add(new Label {
				HorizontalOptions = LayoutOptions.Center,
				Margin = new Thickness(0, 10, 0, 0),
				Text = "Lock Doors",
				FontSize = 16,
				TextColor = (Color)StaticResource("ZendenixDarkGrey")
			});
			lockButton.Content = lockLayout;
			mainGrid.Children.Add(lockButton);

			// Separator
			var separator = new BoxView {
				WidthRequest = 1,
				Margin = new Thickness(0, 5, 0, 0),
				VerticalOptions = LayoutOptions.FillAndExpand,
				Color = (Color)StaticResource("ZendenixLightGrey")
			};
			Grid.SetRow(separator, 2);
			Grid.SetColumn(separator, 1);
			mainGrid.Children.Add(separator);

			// Unlock button
			var unlockButton = new ContentButton {
				HeightRequest = 90,
				HorizontalOptions = LayoutOptions.Fill,
				TouchEffectColor = (Color)StaticResource("ZendenixBlue")
			};
			Grid.SetRow(unlockButton, 2);
			Grid.SetColumn(unlockButton, 2);
			unlockButton.SetBinding(ContentButton.CommandProperty, "UnlockDoorsCommand");
			unlockButton.PropertyChanged += UnlockButtonPropertyChanged;
			unlockButton.SetBinding(IsEnabledProperty, "CanUnlockDoors");
			var unlockIcon = new SvgCachedImage {
				DownsampleToViewSize = true,
				HeightRequest = 40,
				HorizontalOptions = LayoutOptions.Center,
				Source = SvgResource("UnlockIcon.svg")
			};
			var unlockLayout = new StackLayout {
				Orientation = StackOrientation.Vertical,
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.End,
				Margin = new Thickness(10)
			};
			unlockLayout.Children.Add(unlockIcon);
			unlockLayout.Children.Add(new Label {
				HorizontalOptions = LayoutOptions.Center,
				Margin = new Thickness(0, 10, 0, 0),
				Text = "Unlock Doors",
				FontSize = 16,
				TextColor = (Color)StaticResource("ZendenixDarkGrey")
			});
			unlockButton.Content = unlockLayout;
			mainGrid.Children.Add(unlockButton);

			// Trunk
			var openTrunkButton = new Button {
				Margin = new Thickness(20, 15, 20, 5),
				HeightRequest = 40,
				Text = "Open Trunk",
				BackgroundColor = (Color)StaticResource("ZendenixBlue"),
				TextColor = Color.White
			};
			Grid.SetRow(openTrunkButton, 3);
			Grid.SetColumn(openTrunkButton, 0);
			Grid.SetColumnSpan(openTrunkButton, 3);
			openTrunkButton.SetBinding(Button.CommandProperty, "OpenTrunkCommand");
			openTrunkButton.SetBinding(IsEnabledProperty, "CanOpenTrunk");
			mainGrid.Children.Add(openTrunkButton);

			// Roof
			var roofButton = new Button {
				Margin = new Thickness(20, 5, 20, 10),
				HeightRequest = 40
			};
			Grid.SetRow(roofButton, 4);
			Grid.SetColumn(roofButton, 0);
			Grid.SetColumnSpan(roofButton, 3);
			roofButton.SetBinding(Button.TextProperty, "RoofInteractionString");
			roofButton.SetBinding(Button.CommandProperty, "AlterRoofCommand");
			roofButton.SetBinding(IsEnabledProperty, "CanInteractWithRoof");
			roofButton.SetBinding(IsVisibleProperty, "HasRoof");
			mainGrid.Children.Add(roofButton);

			var errorView = new ErrorView { VerticalOptions = LayoutOptions.Start };
			errorView.SetBinding(BindingContextProperty, ".");

			var rootGrid = new Grid();
			rootGrid.Children.Add(mainGrid);
			rootGrid.Children.Add(errorView);

			_parent = this;
			LockButton = lockButton;
			LockIcon = lockIcon;
			UnlockButton = unlockButton;
			UnlockIcon = unlockIcon;

			Content = rootGrid;
		}

		private static object StaticResource(string key) {
			return Application.Current.Resources[key];
		}

		private static ImageSource SvgResource(string name) {
			return (ImageSource)new FFImageLoading.Forms.ImageSourceConverter().ConvertFromInvariantString("resource://Zendenix.Demo.Xhibit.Resources." + name);
		}
	}
}
