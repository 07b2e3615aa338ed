/*
 * Runs its child actions inside a try region and handles a TryException from them by running a
 * Catch child and then a Finally child. The Finally child also runs after the children finish
 * normally. Execute returns false only when an exception was caught and there is no Catch child.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WelleNor.Actions {
    public sealed class Try : ActionWithChildren {

		internal Action ExceptionAction;

		internal override bool Execute() {
			Finally finallyAction = GetChildAction<Finally>();
			Catch catchAction = GetChildAction<Catch>();

			try {
				this.IsTry = true;
				ExecuteChildren(true);

				if (finallyAction != null) {
					RunningBuild.Run(finallyAction, false);
				}
			}
			catch (TryException ex) {
				// Keeps the failing action so that the Catch section can read it later.
				ExceptionAction = ex.ExceptionAction;

                // Puts the Try back into the running state before the Catch and Finally children
                // run.
                Result = ActionResult.Running;

                if (catchAction != null) {
                    RunningBuild.Run(catchAction, false);
                }

                if (finallyAction != null) {
                    RunningBuild.Run(finallyAction, false);
                }

                // With a Catch child the error counts as handled and the step succeeds. Without
                // one, the step returns false even after Finally has run.
                return catchAction != null;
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
			
			// This message is added for every Try, whatever its children are.
			errs.Add("Only 1 Catch Section is allowed");
		}

	}

}
