/*
 * Checks ProjectUtils with no Project application running, and its retry when the automation
 * server rejects calls as busy. BusyProject is a DispatchProxy posing as the _MSProject interface:
 * it throws the rejected-call COMException for the first BusyAnswers calls, then returns true.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using GALDEVIOInternal;
using Xunit;
using MSP = Microsoft.Office.Interop.MSProject;

namespace GALDEVIO.Tests.Engine
{
    public class ProjectAutomationTests
    {
        [Fact]
        public void WithoutMicrosoftProjectThereIsNoActiveProject()
        {
            Assert.Null(ProjectUtils.CreateProjectSetItemFromActiveProject());
            Assert.Empty(ProjectUtils.GetCurrentlyFilteredIDs());
            // The connection test throws instead of returning a result.
            Assert.Throws<COMException>(() => ProjectUtils.TestProjectConnection());
        }

        /// <summary>Test double: FileOpen answers "busy" a number of times, then opens.</summary>
        class BusyProject : DispatchProxy
        {
            public int BusyAnswers;
            public int Calls;

            protected override object Invoke(MethodInfo method, object[] args)
            {
                Calls++;
                if (Calls <= BusyAnswers)
                {
                    throw new COMException("Call was rejected by callee.", unchecked((int)0x80010001));
                }
                return true;
            }
        }

        [Theory]
        [InlineData(2, "")]
        [InlineData(3, "Timed out waiting to open the file: ")]
        public void OpenRetriesWhileProjectIsBusy(int busyAnswers, string expected)
        {
            string file = Path.GetTempFileName();
            // Casting through object reaches the proxy instance, so the test can set its busy
            // count.
            var app = DispatchProxy.Create<MSP._MSProject, BusyProject>();
            ((BusyProject)(object)app).BusyAnswers = busyAnswers;

            // With 2 busy answers the third call opens the file and the result is empty. With 3,
            // every call made is rejected and the result is the timeout text followed by the path.
            string result = ProjectUtils.TryOpenFile(app, file, true, 3, 0);

            Assert.Equal(expected == "" ? "" : expected + file, result);
        }
    }
}
