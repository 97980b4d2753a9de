/*
 * A WPF binding converter that turns an ExecuteResult into display text. None gives an empty
 * string, while any other input or unlisted value gives null. It works one way only: ConvertBack
 * throws.
 */
using System;
using System.Windows.Data;
using System.Globalization;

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
					case ExecuteResult.None:
						return "";
					case ExecuteResult.Waiting:
						return "Waiting to be executed";
				}
			}
			return null;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}
}
