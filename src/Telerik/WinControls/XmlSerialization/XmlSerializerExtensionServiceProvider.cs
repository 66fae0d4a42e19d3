/*
 * Carries the context of one value being read back from XML: the target object, the target
 * property, the raw source string and a properties provider, all fixed at construction and exposed
 * read-only. As an IServiceProvider it answers a request for IProvideTargetValue with itself and a
 * request for IPropertiesProvider with the stored provider, so a consumer reaches both through one
 * lookup.
 */
using System;
using System.Runtime.InteropServices;
namespace Telerik.WinControls.XmlSerialization
{
    [ComVisible(false)]
    public class XmlSerializerExtensionServiceProvider : IServiceProvider, IProvideTargetValue
    {
        private IPropertiesProvider propertiesProvider;
        private object targetObject;
        private object targetProperty;
        private string sourceValue;

        public XmlSerializerExtensionServiceProvider(IPropertiesProvider propertiesProvider, object targetObject, object targetProperty, string sourceValue)
        {
            this.propertiesProvider = propertiesProvider;
            this.targetObject = targetObject;
            this.sourceValue = sourceValue;
            this.targetProperty = targetProperty;
        }

        public object GetService(Type serviceType)
        {
            if (serviceType == typeof(IProvideTargetValue))
            {
                return this;
            }

            if (serviceType == typeof(IPropertiesProvider))
            {
                return propertiesProvider;
            }
            // Any other service type yields null, so callers must check the result rather than
            // expect an exception.
            return null;
        }

        public object TargetObject
        {
            get
            {
                return targetObject;
            }
        }

        public object TargetProperty
        {
            get
            {
                return targetProperty;
            }
        }

        public string SourceValue
        {
            get
            {
                return sourceValue;
            }
        }
    }
}
