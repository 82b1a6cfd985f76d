// Stands in for ZXing.Net.Mobile.Forms' ZXingBarcodeImageView: an Image that encodes BarcodeValue in
// BarcodeFormat with ZXing.Net's BarcodeWriter and keeps the encoded matrix in Matrix.
using System;
using System.Diagnostics;
using Xamarin.Forms;
using ZXing.Common;

namespace ZXing.Net.Mobile.Forms
{
    public class ZXingBarcodeImageView : Image
    {
        private BitMatrix _matrix;

        public static readonly BindableProperty BarcodeFormatProperty =
            BindableProperty.Create(nameof(BarcodeFormat), typeof(BarcodeFormat), typeof(ZXingBarcodeImageView), BarcodeFormat.QR_CODE,
                propertyChanged: Encode);

        public static readonly BindableProperty BarcodeValueProperty =
            BindableProperty.Create(nameof(BarcodeValue), typeof(string), typeof(ZXingBarcodeImageView), null,
                propertyChanged: Encode);

        public static readonly BindableProperty BarcodeOptionsProperty =
            BindableProperty.Create(nameof(BarcodeOptions), typeof(EncodingOptions), typeof(ZXingBarcodeImageView), null,
                propertyChanged: Encode, defaultValueCreator: _ => new EncodingOptions());

        public BarcodeFormat BarcodeFormat
        {
            get => (BarcodeFormat)GetValue(BarcodeFormatProperty);
            set => SetValue(BarcodeFormatProperty, value);
        }

        public string BarcodeValue
        {
            get => (string)GetValue(BarcodeValueProperty);
            set => SetValue(BarcodeValueProperty, value);
        }

        public EncodingOptions BarcodeOptions
        {
            get => (EncodingOptions)GetValue(BarcodeOptionsProperty);
            set => SetValue(BarcodeOptionsProperty, value);
        }

        // The barcode as encoded from the current value, format and options; null when there is no value
        // or it cannot be encoded in that format.
        public BitMatrix Matrix
        {
            get => _matrix;
            private set
            {
                _matrix = value;
                OnPropertyChanged();
            }
        }

        private static void Encode(BindableObject bindable, object oldValue, object newValue)
        {
            var view = (ZXingBarcodeImageView)bindable;
            if (string.IsNullOrEmpty(view.BarcodeValue))
            {
                view.Matrix = null;
                return;
            }

            try
            {
                var writer = new BarcodeWriterGeneric
                {
                    Format = view.BarcodeFormat,
                    Options = view.BarcodeOptions ?? new EncodingOptions()
                };
                // Only the matrix is kept and no image source is set, so nothing appears on
                // screen, where ZXing.Net.Mobile's renderers draw the encoded barcode as a bitmap.
                view.Matrix = writer.Encode(view.BarcodeValue);
            }
            catch (Exception e) when (e is ArgumentException || e is WriterException)
            {
                Debug.WriteLine($"ZXingBarcodeImageView: cannot encode '{view.BarcodeValue}' as {view.BarcodeFormat}: {e.Message}");
                view.Matrix = null;
            }
        }
    }
}
