/*
 * Makes a ContentView act as a button. The constructor adds a TapGestureRecognizer whose handler
 * calls Command with a null parameter, but only when the view is enabled and the command allows
 * it. BackgroundColor is derived rather than set directly: UpdateBackground chooses between
 * EnabledBackground and DisabledBackground from IsEnabled. It runs when either colour property
 * changes and, through OnPropertyChanged, when IsEnabled changes. TouchEffectColor and
 * CornerRadius are only stored by this code.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace Zendenix.Demo.Xhibit.Controls
{
    /// <summary>
    /// A view whose Content is tappable like a button: a tap runs Command. The background follows
    /// IsEnabled between EnabledBackground and DisabledBackground; TouchEffectColor is the colour
    /// of the platform's touch feedback.
    /// </summary>
    public class ContentButton : ContentView
    {
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(ContentButton));

        public static readonly BindableProperty TouchEffectColorProperty =
            BindableProperty.Create(nameof(TouchEffectColor), typeof(Color), typeof(ContentButton), Color.Default);

        /// <summary>
        /// Changing either background colour reapplies BackgroundColor at once, so the colours can
        /// be set before or after IsEnabled and the result is the same.
        /// </summary>
        public static readonly BindableProperty EnabledBackgroundProperty =
            BindableProperty.Create(nameof(EnabledBackground), typeof(Color), typeof(ContentButton), Color.Default,
                propertyChanged: (b, o, n) => ((ContentButton)b).UpdateBackground());

        public static readonly BindableProperty DisabledBackgroundProperty =
            BindableProperty.Create(nameof(DisabledBackground), typeof(Color), typeof(ContentButton), Color.Default,
                propertyChanged: (b, o, n) => ((ContentButton)b).UpdateBackground());

        public static readonly BindableProperty CornerRadiusProperty =
            BindableProperty.Create(nameof(CornerRadius), typeof(double), typeof(ContentButton), 0d);

        public ContentButton()
        {
            var tap = new TapGestureRecognizer();
            tap.Tapped += (sender, e) =>
            {
                // All three checks must pass. A null Command makes a tap do nothing rather than
                // throw, and both CanExecute and Execute receive null, so a command that needs a
                // parameter gets none.
                if (IsEnabled && Command != null && Command.CanExecute(null))
                {
                    Command.Execute(null);
                }
            };
            GestureRecognizers.Add(tap);
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public Color TouchEffectColor
        {
            get => (Color)GetValue(TouchEffectColorProperty);
            set => SetValue(TouchEffectColorProperty, value);
        }

        public Color EnabledBackground
        {
            get => (Color)GetValue(EnabledBackgroundProperty);
            set => SetValue(EnabledBackgroundProperty, value);
        }

        public Color DisabledBackground
        {
            get => (Color)GetValue(DisabledBackgroundProperty);
            set => SetValue(DisabledBackgroundProperty, value);
        }

        public double CornerRadius
        {
            get => (double)GetValue(CornerRadiusProperty);
            set => SetValue(CornerRadiusProperty, value);
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            // IsEnabled has no propertyChanged callback here, so this override refreshes the
            // background. For example, when IsEnabled becomes false, BackgroundColor switches to
            // DisabledBackground.
            if (propertyName == IsEnabledProperty.PropertyName)
            {
                UpdateBackground();
            }
        }

        void UpdateBackground()
        {
            BackgroundColor = IsEnabled ? EnabledBackground : DisabledBackground;
        }
    }
}
