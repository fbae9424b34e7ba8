/*
 * Holds one student's three term grades for listeners such as a data binding: each setter stores
 * its value and then raises PropertyChanged with its own property name, even when the new value
 * equals the old one.
 */
using System.ComponentModel;

namespace ControlContainerEditor_CS
{
    /// <summary>
    /// A student's Fall, Winter and Spring grades; each change raises PropertyChanged.
    /// </summary>
    public class Grades : INotifyPropertyChanged
    {
        private double fall;
        private double winter;
        private double spring;

        public event PropertyChangedEventHandler PropertyChanged;

        public double Fall
        {
            get { return this.fall; }
            set { this.fall = value; this.OnPropertyChanged("Fall"); }
        }

        public double Winter
        {
            get { return this.winter; }
            set { this.winter = value; this.OnPropertyChanged("Winter"); }
        }

        public double Spring
        {
            get { return this.spring; }
            set { this.spring = value; this.OnPropertyChanged("Spring"); }
        }

        private void OnPropertyChanged(string propertyName)
        {
            // With no handler attached the event is null, so this check keeps a set on an
            // unwatched Grades from throwing.
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
