/*
 * Builds a WPF cell DataTemplate from XAML markup. ProvideValue returns a DataTemplate whose
 * single ContentPresenter takes its ContentTemplate from a shared resource dictionary under the
 * instance's key, and its Content from the given binding. The first constructor call loads the
 * dictionary from the URI the concrete subclass supplies; CellTemplate points it at the shared
 * cell-template XAML.
 */
using NORSANEX;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;

namespace CydaTra.Helpers
{
    public class CellTemplate : CellTemplateBase
    {
        protected override string CellTemplateStringUri { get => "/Shared/WPF-Styles/CellTemplates.xaml";  }

        public CellTemplate(Binding dataBinding, string templateKey): base(dataBinding, templateKey) { }
    }

    public abstract class CellTemplateBase : MarkupExtension
    {
        /// <summary>
        /// These fields are static on the base, so every subclass shares the dictionary and the
        /// flag, and the first instance built decides which URI is loaded. A failed load leaves the
        /// dictionary null, and because the flag is set anyway, the load is not retried.
        /// </summary>
        private static ResourceDictionary _CellTemplatesResource  = null;
        private static bool _Initialized = false;

        protected abstract string CellTemplateStringUri { get; }
        protected virtual string DefaultTemplateName { get => "CellTemplateDefault";  }

        #region Init

        private void _Initialize()
        {
            try
            {
                var uri = new Uri(CellTemplateStringUri, UriKind.Relative);
                _CellTemplatesResource = new ResourceDictionary { Source = uri };
            }
            catch { }

            _Initialized = true;
        }

        #endregion

        public Binding DataBinding { get; set; }
        public string TemplateKey { get; set; }

        #region Constructors

        public CellTemplateBase(Binding dataBinding, string templateKey)
        {
            if (!_Initialized) 
                _Initialize();

            DataBinding = dataBinding;
            // A null key falls back to DefaultTemplateName, so new CellTemplate(binding, null)
            // looks up "CellTemplateDefault".
            TemplateKey = templateKey == null ? DefaultTemplateName : templateKey;
        }

        #endregion

        #region provide Value

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            var dataTemplate = new DataTemplate();
            var factory = new FrameworkElementFactory(typeof(ContentPresenter));

            try
            {
                // With no dictionary loaded, the null-conditional index yields null, and the
                // presenter gets no content template.
                factory.SetValue(ContentPresenter.ContentTemplateProperty, _CellTemplatesResource?[TemplateKey]);
            }
            catch (Exception e)
            {
                Debug.Log("Could not found the templateKey: '" + TemplateKey + "'\n\nInner exception:\n" + e);
            }

            // Without a binding, the cell shows the literal text "Missing DataBinding".
            if (DataBinding != null)
                factory.SetValue(ContentPresenter.ContentProperty, DataBinding);
            else
                factory.SetValue(ContentPresenter.ContentProperty, "Missing DataBinding");
            dataTemplate.VisualTree = factory;

            return dataTemplate;
        }

        #endregion

    }

}
