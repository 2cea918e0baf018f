/*
 * Holds one CncCommand with its command code, DimensionFromStartEnd, length and tolerance, raising
 * PropertyChanged from each setter so bound views refresh. The five-argument constructor writes
 * the fields directly, so it raises no events.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace GarsaZo.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public class CncCommandInfo : INotifyPropertyChanged
    {
        private CncCommand command;
        private double commandLength;
        private double dimensionFromStartEnd;
        private double commandTolerance;
        /// <summary>
        /// Starts as empty text so the parameterless constructor leaves CommandCode non-null.
        /// </summary>
        private string commandCode = "";

        public CncCommandInfo()
        {
        }

        /// <summary>
        /// The arguments come in a different order than the fields: code, dimension, length,
        /// tolerance.
        /// </summary>
        public CncCommandInfo(
            CncCommand command,
            string commandCode,
            double dimensionFromStartEnd,
            double commandLength,
            double commandTolerance)
        {
            this.command = command;
            this.commandCode = commandCode;
            this.dimensionFromStartEnd = dimensionFromStartEnd;
            this.commandLength = commandLength;
            this.commandTolerance = commandTolerance;
        }

        public CncCommand Command
        {
            get => command;
            // Every setter raises the event even when the new value equals the old one.
            set { command = value; OnPropertyChanged(); }
        }
        public string CommandCode
        {
            get => commandCode;
            set { commandCode = value; OnPropertyChanged(); }
        }

        public double DimensionFromStartEnd
        {
            get => dimensionFromStartEnd;
            set { dimensionFromStartEnd = value; OnPropertyChanged(); }
        }

        public double CommandTolerance
        {
            get => commandTolerance;
            set { commandTolerance = value; OnPropertyChanged(); }
        }

        public double CommandLength
        {
            get => commandLength;
            set { commandLength = value; OnPropertyChanged(); }
        }

        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling setter's property name, e.g. "CommandLength". When
        /// nothing is subscribed, nothing is raised.
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string propertyName = null) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
