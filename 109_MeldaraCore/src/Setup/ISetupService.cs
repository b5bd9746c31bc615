/*
 * Setup contract: Prime returns an AppShell, Setup takes a SetupContext, and ExistsConfiguration
 * answers with a bool.
 */
using System;

namespace Meldara.Core.Setup
{
    public interface ISetupService
    {
        AppShell Prime();

        string Setup(SetupContext context);

        System.Boolean ExistsConfiguration();
    }
}
