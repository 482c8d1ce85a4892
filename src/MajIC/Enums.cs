/*
 * Enumerations for the MajIC reload settings: which connection a reload uses, how data is cleared,
 * the reload mode, panel kinds and displayed figures.
 */
namespace Lordaren.InfraElevage.MajIC;

public enum ConnexionRechargement
{
    NonDefini,

    /// <summary>
    /// NonDefini takes 0 and the named connections start at 3, so 1 and 2 match no member.
    /// </summary>
    Gds68 = 3,

    Ede67 = 4,

    Ede68 = 5,

    OSVosgienne = 6,

    ICMirroir = 7,

    Gds67 = 8,

    Ede52 = 9,

    Info3CE = 10,
}

public enum ModeEffacement
{
    NonDefini,
    PasEffacement,
    EffacementTotal,
    EffacementParSql
}

public enum ModeRechargement
{
    NonDefini,
    Transactionnel,
    ParLotNonTransactionnel
}

public enum TypePanel
{
	NonDefini,
    Titre,
    Fichier
}

public enum TypeInfoAffiche
{
    NonDefini,
    DateMajOk,
    TempsExecution,
    NombreEnregristrement
}
