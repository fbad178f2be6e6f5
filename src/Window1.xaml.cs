/*
 * On load a timer fires once after five seconds and shows a message; two buttons then replace it
 * with a repeating timer whose period is read from a text box in seconds or in minutes. Every
 * handler works on the one shared timer field, stopping it before swapping in a new instance, so
 * only the latest timer runs. Each tick handler restarts the cycle with the stored period.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Timer_Beispiel
{
	/// <summary>
	/// Interaction logic for Window1.xaml
	/// </summary>
	public partial class Window1 : Window
	{
		DispatcherTimer timer;
		/// <summary>
		/// The period is stored so the tick handler can rebuild the timer with it and show it in
		/// its message.
		/// </summary>
		int Laufzeit;

		public Window1()
		{
			this.InitializeComponent();

			this.Loaded += new RoutedEventHandler(Window1_Loaded);
		}

		private void Window1_Loaded(object sender, System.Windows.RoutedEventArgs e)
		{
			timer = new DispatcherTimer();
			timer.Interval = TimeSpan.FromSeconds(5);
			timer.Tick += new EventHandler(timer1_Ereignis);
			timer.Start();
		}

		void timer1_Ereignis(object sender, EventArgs e)
		{
			timer.Stop();
			labelInfoText.Content = "Seit Aufruf sind 5 Sekunden vergangen...";
		}

		private void buttonStart_Click(object sender, RoutedEventArgs e)
		{
			// The timer is stopped before parsing, so on bad input such as "abc" the old timer
			// stays stopped and the new one is never started.
			timer.Stop();
			try
			{
				timer = new DispatcherTimer();
				Laufzeit = Convert.ToInt32(textBoxSekunden.Text);
				timer.Interval = TimeSpan.FromSeconds(Laufzeit);
				timer.Tick += new EventHandler(timer2_Ereignis);
				timer.Start();
			}
			catch
			{
				labelInfoText.Content = "ungültiger Wert!";
			}
		}

		void timer2_Ereignis(object sender, EventArgs e)
		{
			timer.Stop();
			labelInfoText.Content = "Ich habe " + Convert.ToString(Laufzeit) + " Sekunden gewartet...";
			timer = new DispatcherTimer();
			timer.Interval = TimeSpan.FromSeconds(Laufzeit);
			timer.Tick += new EventHandler(timer2_Ereignis);
			timer.Start();
		}

		private void button5Sekunden_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				timer.Stop();
				timer = new DispatcherTimer();
				// The text is read as whole minutes, so "2" gives a two-minute period.
				Laufzeit = Convert.ToInt32(textBoxMinuten.Text);
				timer.Interval = TimeSpan.FromMinutes(Laufzeit);
				timer.Tick += new EventHandler(timer3_Ereignis);
				timer.Start();
			}
			catch
			{
				labelInfoText.Content = "ungültiger Wert!";
			}
		}

		void timer3_Ereignis(object sender, EventArgs e)
		{
			timer.Stop();
			labelInfoText.Content = "Ich habe " + Convert.ToString(Laufzeit) + " Minuten gewartet...";
			timer = new DispatcherTimer();
			timer.Interval = TimeSpan.FromMinutes(Laufzeit);
			timer.Tick += new EventHandler(timer3_Ereignis);
			timer.Start();
		}

		private void buttonEnde_Click(object sender, RoutedEventArgs e)
		{
			this.Close();
		}
	}
}
