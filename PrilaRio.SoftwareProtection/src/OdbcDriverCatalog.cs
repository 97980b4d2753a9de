namespace PrilaRio.SoftwareProtection
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    internal sealed partial class OdbcDriverCatalog : DriverBase
    {
        public override bool IsConfigured => 
            ((this.GetOptions()[StringDecoder.Decode(-1991114616)] is string) && ((this.GetOptions()[StringDecoder.Decode(-1991114616)] as string).Length != 0)) || ((this.GetOptions()[StringDecoder.Decode(-1991114606)] is string) && ((this.GetOptions()[StringDecoder.Decode(-1991114606)] as string).Length != 0));

        public OdbcDriverCatalog() : base(StringDecoder.Decode(-1991114575))
        {
        }

        public static List<string> GetOdbcDriverNames()
        {
            if (driverNames == null)
            {
                driverNames = new List<string>();
                foreach (string str in GetInstalledDriverEntries())
                {
                    if (str.Contains(StringDecoder.Decode(-1991113881)) && str.Contains(StringDecoder.Decode(-1991113868)))
                    {
                        StringBuilder buffer = new StringBuilder(0x400);
                        if ((NativeOdbc.GetPrivateProfileString(str, StringDecoder.Decode(-1991113863), string.Empty, buffer, buffer.Capacity, StringDecoder.Decode(-1991113906)) > 0) && (buffer.Length > 0))
                        {
                            string str2 = buffer.ToString();
                            int index = str2.LastIndexOf('\\');
                            if (index > 0)
                            {
                                driverNames.Add(str2.Substring(index + 1).ToUpperInvariant());
                            }
                        }
                    }
                }
                driverNames.Sort();
            }
            return driverNames;
        }

        private static List<string> GetInstalledDriverEntries()
        {
            char[] dest = new char[0x400];
            int num = 0;
            bool flag = true;
            List<string> list = new List<string>();
            try
            {
                flag = NativeOdbc.GetInstalledDrivers(dest, dest.Length, ref num);
                while ((flag && (num > 0)) && ((num == (dest.Length - 1)) && (dest.Length < Math.Pow(2.0, 30.0))))
                {
                    dest = new char[dest.Length * 2];
                    flag = NativeOdbc.GetInstalledDrivers(dest, dest.Length, ref num);
                }
            }
            catch (Exception)
            {
                flag = false;
            }
            if (flag)
            {
                int startIndex = 0;
                int index = Array.IndexOf<char>(dest, '\0', startIndex, num - 1);
                while (startIndex < (num - 1))
                {
                    list.Add(new string(dest, startIndex, index - startIndex));
                    startIndex = index + 1;
                    index = Array.IndexOf<char>(dest, '\0', startIndex, num - 1 - index);
                }
            }
            return list;
        }
    }
}
