using System.Diagnostics;
using System.ComponentModel;

namespace XamDataGridExample.Base
{
    /// <summary>
    /// ViewModel base class supporting the MVVM design pattern.
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        #region INotifyPropertyChanged

        /// <summary>
        /// Raised when a property on this object has a new value.  
        /// This event is required to satisfy the INotifyPropertyChanged interface.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Method called when a property changes on this viewmodel
        /// </summary>
        /// <param name="propertyName">Name of the property that changed</param>
        protected void OnPropertyChanged(string propertyName)
        {
            // Compiled out in non-debug builds, so a misspelled name only shows up as a debug
            // message.
            VerifyPropertyName(propertyName);
            // Copying the handler to a local first keeps the null check and the call on the same
            // delegate even if a handler is removed in between.
            var propertyChangedEvent = PropertyChanged;
            if (propertyChangedEvent == null) return;
            propertyChangedEvent(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Warns the developer if this viewmodel does not have a public property 
        /// with the specified name. This method does not exist in a Release build.
        /// </summary>
        [Conditional("DEBUG"), DebuggerStepThrough]
        private void VerifyPropertyName(string propertyName)
        {
            // Verify that the property name matches an actual property on this object
            if (TypeDescriptor.GetProperties(this)[propertyName] != null)
            {
                return;
            }
             
            // Only writes a message and does not throw, so notification still goes ahead.
            Debug.WriteLine("Invalid property name: " + propertyName);
        }

        #endregion // INotifyPropertyChanged
    }
}
