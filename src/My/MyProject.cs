/*
 * Adds MyWebServices, the object behind My.WebServices, to MyProject. Its MyGroupCollection
 * attribute ties it to SOAP client proxy types and names the two helpers used to create and
 * dispose them. The remaining overrides only forward to the base object or report this type, and
 * all of them are hidden from the editor.
 */
namespace RALNEZO.SilverlightFileUpload.My
{
    sealed partial class MyProject
    {
        // This class is for extending functionality of the
        // My.WebServices namespace.
        [global::Microsoft.VisualBasic.MyGroupCollection("System.Web.Services.Protocols.SoapHttpClientProtocol", "Create__Instance__", "Dispose__Instance__", "")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        internal sealed class MyWebServices
        {
            #region Web Services Helper Code
            // The following methods are used by the MyWebServices class.
            //   Take care if changing the signatures of these methods, as 
            //   this class uses the exact form below to expose Web Service
            //   instances in its collection.

            [global::System.Diagnostics.DebuggerHidden()]
            private static T Create__Instance__<T>(T instance) where T : new()
            {
                // Builds a new instance only when the one passed in is null, so an existing
                // instance is returned as is and never replaced.
                if ((instance == null))
                {
                    return new T();
                }
                else
                {
                    return instance;
                }
            }

            [global::System.Diagnostics.DebuggerHidden()]
            private void Dispose__Instance__<T>(ref T instance)
            {
                // Because the parameter is ref, this clears the caller's own variable, so the next
                // create call sees null and builds a fresh instance.
                instance = default(T);
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHidden()]
            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHidden()]
            internal new global::System.Type GetType()
            {
                // Uses new rather than override, so this fixed type is returned only through a
                // MyWebServices reference; a call through object still reaches object.GetType.
                return typeof(global::RALNEZO.SilverlightFileUpload.My.MyProject.MyWebServices);
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHidden()]
            public override bool Equals(object o)
            {
                // GetObjectValue copies a boxed value type before the comparison, which is still
                // the base object.Equals.
                return base.Equals(global::System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(o));
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHidden()]
            public override string ToString()
            {
                return base.ToString();
            }
            #endregion

            /// <summary>
            /// The parameterless constructor satisfies the provider's new() constraint, so the
            /// instance can be created on first read of WebServices.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHidden()]
            public MyWebServices()
            {
            }
        }
    }
}
