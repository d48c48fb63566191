namespace PelveRex.BimCore.Enums;

public enum ParameterSource
{
    BuildInBuildInParameters
}
