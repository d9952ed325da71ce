/*
 * Holds one CNC command with its code, length, tolerance and dimension from the start or end, and
 * raises PropertyChanged with the property's name whenever any of these is set.
 */
using System.ComponentModel;

namespace TorraDor.ElementExtentions.StorageClasses.CNC.DataClasses
{
  public class CncCommandInfo : INotifyPropertyChanged
  {
    CncCommand command;

    double commandLength;
    double dimensionFromStartEnd;
    double commandTolerance;
    /// <summary>
    /// Starts as an empty string rather than null, so CommandCode reads non-null until it is set.
    /// </summary>
    string commandCode = "";
    public CncCommandInfo()
    {

    }

    /// <summary>
    /// Assigns the fields directly, so no PropertyChanged events fire while the object is built.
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
      // Each setter raises the event even when the new value equals the old one, since no
      // comparison is made.
      set { command = value; OnPropertyChanged(nameof(Command)); }
    }

    public string CommandCode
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

    public event PropertyChangedEventHandler PropertyChanged;

    void OnPropertyChanged(string propertyName)
    {
      // The null-conditional call does nothing when no handler is subscribed, instead of throwing.
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
  }

}
