/*
 * Holds an emulated console's state for data binding: the text being typed and the lines shown so
 * far. RunCommand moves the input to the end of the output and clears it. Both setters raise
 * PropertyChanged so bound controls refresh.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace PythonRtf
{
    public class ConsoleContent : System.ComponentModel.INotifyPropertyChanged
    {
        
        private string consoleInput = string.Empty;
        public string ConsoleInput
        {
            get => consoleInput;
            set
            {
                consoleInput = value;
                OnPropertyChanged("ConsoleInput");
            }
        }

        /// <summary>
        /// Starts with one banner line. Add notifies through the collection itself, so
        /// PropertyChanged fires only when the whole collection is replaced.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<string> consoleOutput = new System.Collections.ObjectModel.ObservableCollection<string>() { "Console Emulation Sample..." };
        public System.Collections.ObjectModel.ObservableCollection<string> ConsoleOutput
        {
            get => consoleOutput;
            set
            {
                consoleOutput = value;
                OnPropertyChanged("ConsoleOutput");
            }
        }

        /// <summary>
        /// An empty input still appends an empty line.
        /// </summary>
        public void RunCommand()
        {
            ConsoleOutput.Add(ConsoleInput);
            // Clear user input
            ConsoleInput = String.Empty;
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
