/*
 * Holds the data for one CNC command (the command, its code, a dimension from start or end, a
 * length and a tolerance) as a bindable object. Each property setter stores the value and then
 * raises PropertyChanged with that property's name, so bound views can refresh.
 */
using System.ComponentModel;

namespace RenbeVel.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public class CncCommandInfo : INotifyPropertyChanged
    {
        private CncCommand command;
        private double commandLength;
        private double dimensionFromStartEnd;
        private double commandTolerance;
        /// <summary>
        /// Starts as an empty string, so CommandCode is not null after the parameterless
        /// constructor.
        /// </summary>
        private string commandCode = "";

        /// <summary>
        /// Leaves every field at its default: numbers are zero and the code is empty.
        /// </summary>
        public CncCommandInfo()
        {
        }

        /// <summary>
        /// The argument order is code, dimension, length, tolerance, which differs from the field
        /// order, so callers must match it. The fields are set directly, so no change events are
        /// raised here.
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
            get
            {
                return command;
            }

            set
            {
                this.command = value;
                // This fires on every set, even when the value is unchanged. The null-conditional
                // call skips it when nothing is subscribed.
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Command)));
            }
        }

        public string CommandCode
        {
            get
            {
                return this.commandCode;
            }
            set
            {
                this.commandCode = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CommandCode)));
            }
        }

        public double DimensionFromStartEnd
        {
            get
            {
                return this.dimensionFromStartEnd;
            }

            set
            {
                this.dimensionFromStartEnd = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(DimensionFromStartEnd)));
            }
        }

        public double CommandTolerance
        {
            get { return this.commandTolerance; }
            set
            {
                this.commandTolerance = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CommandTolerance)));
            }
        }

        public double CommandLength
        {
            get { return this.commandLength; }
            set
            {
                this.commandLength = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CommandLength)));
            }
        }

        /// <summary>
        /// Subscribers receive the property name on each setter call.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
