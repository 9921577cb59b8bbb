// Stand-in for GalaSoft.MvvmLight (MvvmLight 4), which no NuGet registry serves: ViewModelBase alone,
// an INotifyPropertyChanged whose RaisePropertyChanged a view model may override.
using System.ComponentModel;

namespace GalaSoft.MvvmLight
{
	public abstract class ViewModelBase : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
				handler(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
