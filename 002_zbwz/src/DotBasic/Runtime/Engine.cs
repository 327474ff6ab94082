/*
 * Runs a parsed Block against a RuntimeScope, either synchronously through GetResult or on a
 * background thread through AsyncInterpret, and lets a run go ahead only while z_pc_z or z_pd_z is
 * set. The static constructor subscribes three handlers to z_pg_z, and each handler ignores every
 * LicenseAction but its own. When z_pj_z accepts a CheckKey value, the handler sets z_pc_z;
 * otherwise it raises EvaluateVersion and sets z_pd_z. EvaluateVersion starts a one-shot timer
 * thread that later raises StopTimer, which clears z_pd_z, and then TrialPeriodExpired.
 */
using System;
using System.Threading;
using System.IO;
using System.Windows.Forms;


namespace DotBasic.Runtime
{
	/// <summary>
	/// Summary description for Engine.
	/// </summary>
	public class Engine : DotBasic.Runtime.z_as_z 
	{
		static Thread timer;
		DotBasic.Runtime.Block block_;
		DotBasic.Runtime.RuntimeScope scope_;
		Thread thread_;
		TextWriter logWriter_;
		
		static Engine()
		{
			z_pg_z += new z_pe_z(EnforceLicense);
			z_pg_z += new z_pe_z(StartTimer);
			z_pg_z += new z_pe_z(StopTimer);
		}
		DotBasic.Types.Value result = null;
		public Engine(DotBasic.Runtime.Block block, DotBasic.Runtime.RuntimeScope scope)
		{
			scope_ = scope;
			block_ = block;
		}
		public DotBasic.Types.Value GetResult()
		{
			Interpret();
			return result;
		}
		public void AsyncInterpret(TextWriter writer)
		{
			thread_ = new Thread(new ThreadStart(Interpret));
			thread_.IsBackground = true;
			// The writer is assigned before Start so the worker thread sees it when it writes the
			// result.
			logWriter_ = writer;
			thread_.Start();
		}
		
		private void Interpret()
		{
			if(!IsLicenseValid())return;//do not execute the program if license is invalid
			scope_.OnInterpret();
			result =  block_.Evaluate(scope_);
			// A null evaluation becomes Undefined, so a finished run yields a result, but a run
			// stopped by the license check leaves result null.
			if (result == null) 
			{
				result = new DotBasic.Types.Undefined();
			}
			if (logWriter_ != null) 
			{
				logWriter_.WriteLine(result.ToString());
			}
		}
		/// <summary>
		/// Stops the worker thread that AsyncInterpret started, if it is still running.
		/// </summary>
		public void Abort()
		{
			if (thread_ != null && thread_.IsAlive)
			{
				thread_.Abort();
			}
		}
		public void KillScopes()
		{
			if (scope_ != null) 
			{
				scope_.KillScope();
			}
		}
        private bool IsLicenseValid()
        {
			return z_pc_z || z_pd_z;
			
		}
		private static void EnforceLicense(object sender, LicenseEventArgs license_event)
		{
			if (license_event.Action != (int)LicenseAction.CheckKey)return;
			//verify the mac address or license key
			if (z_pj_z(license_event.Value))
			{//if license key is valid then you are done
				z_pc_z = true;
			}
			else
			{
				z_at_z((int)LicenseAction.EvaluateVersion, null);
				z_pd_z = true;
			}			
		}
		private static void StartTimer(object sender, LicenseEventArgs license_event)
		{
			if (license_event.Action != (int)LicenseAction.EvaluateVersion)return;
			timer = new Thread(new ThreadStart(RunTimer));
			timer.IsBackground = true;
			timer.Start();
		}
		private static void RunTimer()
		{
			AutoResetEvent are = new AutoResetEvent(false);
			// The timer waits z_oy_z milliseconds, and a period of 0 makes the callback fire only
			// once.
			System.Threading.Timer timer = new System.Threading.Timer(new TimerCallback(TimerCallBack), are, z_oy_z, 0);
			are.WaitOne();//this is thread blocking, cannot do are.WaitOne(TimeSpan.FromMilliseconds(TimeOut))
			Engine.timer.Abort();
		}

		private static void TimerCallBack(object dummy)
		{
			z_at_z((int)LicenseAction.StopTimer, null);
			z_at_z((int)LicenseAction.TrialPeriodExpired, null);
		}
		private static void StopTimer(object sender, LicenseEventArgs license_event)
		{
			if (license_event.Action != (int)LicenseAction.StopTimer)return;
			// Only the evaluation flag is cleared, so a run with an accepted key still passes
			// IsLicenseValid.
			Engine.z_pd_z = false;
		}
	}
}
