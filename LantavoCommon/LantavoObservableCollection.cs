using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace De.Lantavo.Common
{
    public class LantavoObservableCollection<T> : ObservableCollection<T>
    {
        public LantavoObservableCollection()
        {
        }

        public LantavoObservableCollection(IEnumerable<T> items) : base(items)
        {
        }
    }
}
