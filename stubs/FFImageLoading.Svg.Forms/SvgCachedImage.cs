// Stands in for FFImageLoading's SvgCachedImage: an Image whose resource:// source is read as SVG text
// from the embedded resources of a loaded assembly, with ReplaceStringMap applied to that text.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace FFImageLoading.Svg.Forms
{
    public class SvgCachedImage : Image
    {
        private const string ResourceScheme = "resource://";

        private string _svgText;

        public static readonly BindableProperty DownsampleToViewSizeProperty =
            BindableProperty.Create(nameof(DownsampleToViewSize), typeof(bool), typeof(SvgCachedImage), false);

        public bool DownsampleToViewSize
        {
            get => (bool)GetValue(DownsampleToViewSizeProperty);
            set => SetValue(DownsampleToViewSizeProperty, value);
        }

        // Applied to the SVG text (key replaced by value) each time the image is loaded.
        public Dictionary<string, string> ReplaceStringMap { get; set; } = new Dictionary<string, string>();

        // The SVG text as last loaded, replacements applied; null when the source is not an SVG resource.
        public string SvgText
        {
            get => _svgText;
            private set
            {
                _svgText = value;
                OnPropertyChanged();
            }
        }

        public void ReloadImage()
        {
            var location = (Source as UriImageSource)?.Uri?.OriginalString;
            SvgText = location != null && location.StartsWith(ResourceScheme, StringComparison.OrdinalIgnoreCase)
                ? ApplyReplacements(ReadResource(location))
                : null;
        }

        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == SourceProperty.PropertyName)
            {
                ReloadImage();
            }
        }

        private string ApplyReplacements(string svg)
        {
            if (svg == null || ReplaceStringMap == null)
            {
                return svg;
            }
            foreach (var replacement in ReplaceStringMap)
            {
                svg = svg.Replace(replacement.Key, replacement.Value ?? string.Empty);
            }
            return svg;
        }

        // "resource://Name.Of.Resource.svg?assembly=AssemblyName"; without an assembly, the first loaded
        // assembly that holds the resource is used.
        private static string ReadResource(string location)
        {
            var parts = location.Substring(ResourceScheme.Length).Split(new[] { '?' }, 2);
            var resourceName = parts[0];
            var assemblyName = parts.Length > 1
                ? parts[1].Split('&')
                    .Select(p => p.Split(new[] { '=' }, 2))
                    .Where(p => p.Length == 2 && p[0] == "assembly")
                    .Select(p => Uri.UnescapeDataString(p[1]))
                    .FirstOrDefault()
                : null;

            var assembly = AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => !a.IsDynamic)
                .Where(a => assemblyName == null || a.GetName().Name == assemblyName)
                .FirstOrDefault(a => a.GetManifestResourceNames().Contains(resourceName));
            if (assembly == null)
            {
                Debug.WriteLine($"SvgCachedImage: no loaded assembly holds the resource {resourceName}");
                return null;
            }

            using (var stream = assembly.GetManifestResourceStream(resourceName))
            using (var reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
