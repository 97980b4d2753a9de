using System;
using System.Windows;

namespace PrilaRio.dnaFusion.Engage
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();

            // the manager is the dataContext
            EngageManager m = new EngageManager();
            DataContext = m;
            // Started only after it is the DataContext, so bindings see it from the first update.
            m.Start();

            Closed += Window1_Closed;
        }

        /// <summary>
        /// Stops manager from doing it's job.
        /// </summary>
        private void Window1_Closed(object sender, EventArgs e)
        {
            EngageManager manager = DataContext as EngageManager;

            // The as-cast gives null if DataContext was replaced or cleared, and Stop is then
            // skipped.
            if (manager != null)
            {
                manager.Stop();
                DataContext = null;
            }
        }
    }
}
