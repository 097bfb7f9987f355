using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("CHOL Management Software")]
[assembly: AssemblyDescription("Warning: Unauthorized reproduction or distribution of this program, or any portion of it may result in severe civil and criminal penalties and will be prosecuted to the maximum extent possible under the law.")]
[assembly: AssemblyProduct("CHOL Management Software")]
[assembly: AssemblyTrademark("FENLAZO Biotech Inc.")]
[assembly: AssemblyVersion("1.2.0.0")]
[assembly: InternalsVisibleTo("CholesterolInformationManager.Tests")]
