using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WelleNor.Actions {
    public sealed class Try : ActionWithChildren {

		/// <summary>
		/// This is set only when a TryException is caught, and it holds the action reported by that
		/// exception.
		/// </summary>
		internal Action ExceptionAction;

		internal override bool Execute() {
			Finally f = GetChildAction<Finally>();
			Catch c = GetChildAction<Catch>();

			try {
				this.IsTry = true;
				ExecuteChildren(true);

				if (f != null) {
					RunningBuild.Run(f, false);
				}
			}
			catch (TryException ex) {
				ExceptionAction = ex.ExceptionAction;

                // The result is reset to Running so the catch and finally sections can run after
                // the failure.
                Result = ActionResult.Running;

                if (c != null) {
                    RunningBuild.Run(c, false);
                }

                if (f != null) {
                    RunningBuild.Run(f, false);
                }

                // The failure counts as handled only when a Catch section exists; otherwise the
                // step reports failure.
                return c != null;
			}

            return true;
		}
		
		internal override string GetCategory() {
			return "Error Handling";
		}

		internal override string GetDisplayName() {
			return "Try";
		}

		internal override Image GetIcon() {
			return ErrorHandling.Try;
		}

		internal override void AddDependencies(List<string> errs) {
			base.AddDependencies(errs);
			
			errs.Add("Only 1 Catch Section is allowed");
		}

	}

}
