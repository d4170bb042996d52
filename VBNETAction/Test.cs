/*
 * Implements a build-step custom action that logs a greeting and two step properties through the
 * builder, reporting success, or logs the exception message and reports failure.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic.CompilerServices;

using VisBuildSvr.Interop;

namespace VBNETAction
{
    [ProgId("VBNETAction.Test")]
	public class Test: ICustomAction
	{
        /// <summary>
        /// Each property is read by passing a VarEnum type code, cast to short, with the builder;
        /// Conversions.ToString turns the returned object into log text.
        /// </summary>
        public VisBuildSvr.Interop.StepStatusEnum BuildStep(VisBuildSvr.Interop.Builder Builder, VisBuildSvr.Interop.IStep step)
        {
            try
            {
                Builder.LogMessage("Hello from VB.NET custom action in project ", true);

                // get a mapped property from the Properties collection:
                Builder.LogMessage(Conversions.ToString(step.get_ExpProperty(Builder, "Msg", (short) VarEnum.VT_BSTR)), true);
                // get publically exposed property:
                Builder.LogMessage(Conversions.ToString(step.get_ExpProperty(Builder, "MyCheck", (short) VarEnum.VT_BOOL)), true);
                return VisBuildSvr.Interop.StepStatusEnum.vbldStepStatSucceeded;
            }
            catch (System.Exception exc)
            {
                Builder.LogMessage(exc.Message, true);
                return VisBuildSvr.Interop.StepStatusEnum.vbldStepStatFailed;
            }
            finally
            {
                // Runs on both the success and failure paths, releasing the runtime callable
                // wrappers for the two COM arguments.
                Marshal.ReleaseComObject(Builder);
                Marshal.ReleaseComObject(step);
            }
        }
    }
}
