// Stand-in for the FlexNet Embedded .NET client (FlxDotNetClient): reads licence (capability
// response) files. A licence client: there is no publisher identity here and no trusted key, so no
// response can be verified and every licence file is refused.
namespace FlxDotNetClient.Models
{
    using System;
    using System.Collections.Generic;

    public enum HostIdEnum
    {
        NameHostIdEthernet
    }

    /// <summary>
    /// A licensed feature of a capability response.
    /// </summary>
    public interface IFeature
    {
        string Name { get; }

        string Version { get; }

        DateTime? Issued { get; }

        IDictionary<HostIdEnum, IList<string>> HostIds { get; }
    }

    /// <summary>
    /// A licence file: the hosts it is bound to and its features.
    /// </summary>
    public interface ICapabilityResponse
    {
        IDictionary<HostIdEnum, IList<string>> HostIds { get; }

        IEnumerable<IFeature> FeatureCollection { get; }
    }
}

namespace FlxDotNetClient
{
    using System;
    using FlxDotNetClient.Models;

    /// <summary>
    /// The publisher identity the client verifies licences with. None is here.
    /// </summary>
    public static class IdentityClient
    {
        public static readonly byte[] IdentityData = new byte[0];
    }

    public class FlxException : Exception
    {
        public FlxException(string message)
            : base(message)
        {
        }
    }

    public interface ILicenseManager
    {
        ICapabilityResponse GetResponseDetails(string responseFilePath);
    }

    public interface ILicensing : IDisposable
    {
        ILicenseManager LicenseManager { get; }
    }

    public static class LicensingFactory
    {
        public static ILicensing GetLicensing(byte[] identityData)
        {
            return new Licensing();
        }

        private class Licensing : ILicensing, ILicenseManager
        {
            public ILicenseManager LicenseManager => this;

            public ICapabilityResponse GetResponseDetails(string responseFilePath)
            {
                throw new FlxException("The licence response cannot be verified: no publisher identity is present.");
            }

            public void Dispose()
            {
            }
        }
    }
}
