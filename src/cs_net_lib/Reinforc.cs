namespace cs_net_lib.Reinforc
{
    // The namespace is imported by the code but nothing in it is used; this keeps it in existence.
    internal static class ReinforcNamespace
    {
    }
}
