// Stand-in for VBA's ErrObject, the error object type that xnErrors.Monitoring takes. The VBA
// type library is not on these machines, and no code here calls a member of it, so it is an
// empty interface. Zenrorio.Errors compiles it in through its csproj.
namespace VBA {
    public interface ErrObject {
    }
}
