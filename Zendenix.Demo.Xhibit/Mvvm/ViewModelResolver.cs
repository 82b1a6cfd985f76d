/*
 * Finds the first type in this class's assembly whose simple name exactly equals the given string,
 * then asks the SimpleIoc default container for an instance of it.
 */
using System.Linq;
using System.Reflection;
using GalaSoft.MvvmLight.Ioc;

namespace Zendenix.Demo.Xhibit.Mvvm
{
    public class ViewModelResolver
    {
        public ViewModelResolver()
        {
        }

        public object Resolve(string viewModelName)
        {
            var type = GetType().GetTypeInfo().Assembly.DefinedTypes
                .FirstOrDefault(t => t.Name.Equals(viewModelName)).AsType();

            return SimpleIoc.Default.GetInstance(type);
        }
    }
}
