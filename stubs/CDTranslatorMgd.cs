// Replacement of the maker's translator (Quatania.CDTranslatorMgd), which can't be had: the source
// texts are Italian, and every dictionary serves them unchanged.
namespace Quatania.CDTranslatorMgd
{
    public interface IDizionarioMgd
    {
        string TrMsg(string text);
    }

    public class IDizionarioFactoryMgd
    {
        private static readonly IDizionarioFactoryMgd factory = new IDizionarioFactoryMgd();

        public static IDizionarioFactoryMgd getFactory() { return factory; }

        public IDizionarioMgd getDizionario(string name) { return new Dizionario(); }

        private class Dizionario : IDizionarioMgd
        {
            public string TrMsg(string text) { return text; }
        }
    }
}
