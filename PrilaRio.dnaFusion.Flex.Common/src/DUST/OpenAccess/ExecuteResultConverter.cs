/*
 * Maps an ExecuteResult to a human-readable status message for data binding; any value that is not
 * an ExecuteResult, including null, produces null.
 */
using System;
using System.Windows.Data;
using System.Globalization;
using PrilaRio.DUST.dbContext;

namespace PrilaRio.DUST.OpenAccess
{
  public class ExecuteResultConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      if (value is ExecuteResult)
      {
        switch ((ExecuteResult)value)
        {
          case ExecuteResult.ConditionNotMet:
            return "Condition to execute the script was not met";
          case ExecuteResult.Execute:
            return "Script was executed";
          case ExecuteResult.Failed:
            return "An error occured executing the script";
          // None maps to an empty string, unlike non-ExecuteResult input, which maps to null.
          case ExecuteResult.None:
            return "";
          case ExecuteResult.Waiting:
            return "Waiting to be executed";
        }
      }
      // Also reached by an ExecuteResult value that matches none of the cases above.
      return null;
    }
    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      throw new NotImplementedException();
    }
  }
}
