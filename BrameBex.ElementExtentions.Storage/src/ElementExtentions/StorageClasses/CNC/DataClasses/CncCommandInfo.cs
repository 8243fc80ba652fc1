/*
 * Holds one CNC command's code, distance from start or end, length and tolerance as a bindable
 * object that raises PropertyChanged after each setter stores its value. The full constructor
 * fills the fields directly without raising events, while the empty one leaves the code as an
 * empty string and the numbers at zero.
 */
namespace BrameBex.ElementExtentions.StorageClasses.CNC.DataClasses
{
    using System.ComponentModel;

    /// <summary>
    /// CNC del tubo rettilineo
    /// </summary>
    public class CncCommandInfo : INotifyPropertyChanged
    {
        private string commandCode = "";
        private CncCommand command;
        private double commandLength;
        private double dimensionFromStartEnd;
        private double commandTolerance;

        public CncCommandInfo() { }

        /// <summary>
        /// Argument order puts dimensionFromStartEnd before commandLength, so callers passing
        /// positional doubles must keep that order.
        /// </summary>
        public CncCommandInfo(CncCommand command, string commandCode, double dimensionFromStartEnd, double commandLength, double commandTolerance)
        {
            this.command = command;
            this.commandCode = commandCode;
            this.dimensionFromStartEnd = dimensionFromStartEnd;
            this.commandLength = commandLength;
            this.commandTolerance = commandTolerance;
        }

        public CncCommand Command
        {
            get { return command; }
            // Setters notify even when the new value equals the old one, so listeners see an event
            // on every assignment.
            set { command = value; OnPropertyChanged(nameof(Command)); }
        }

        public string? CommandCode
        {
            get { return commandCode; }
            set { commandCode = value; OnPropertyChanged(nameof(CommandCode)); }
        }

        public double DimensionFromStartEnd
        {
            get { return dimensionFromStartEnd; }
            set { dimensionFromStartEnd = value; OnPropertyChanged(nameof(DimensionFromStartEnd)); }
        }

        public double CommandTolerance
        {
            get { return commandTolerance; }
            set { commandTolerance = value; OnPropertyChanged(nameof(CommandTolerance)); }
        }

        public double CommandLength
        {
            get { return commandLength; }
            set { commandLength = value; OnPropertyChanged(nameof(CommandLength)); }
        }

        public event PropertyChangedEventHandler? PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the null-conditional call does nothing.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
