/*
 * Declares one adapter per visit section, each a thin wrapper that hands its own MethodBase and
 * arguments to SezioneTableAdapter.inserisci or aggiorna. Those base methods take the column names
 * from the method's parameter names and the table name from the class name, so each signature is
 * the table's schema. Insert lists IdxPaziente and DataVisita first and Update lists them last,
 * and the values must be passed in exactly the parameter order. DataVisita is cut to its date
 * before binding, so a visit is keyed by day and a later Update or Delete on the same day finds
 * the inserted row.
 */
using System;
using System.Reflection;

namespace MedPred_Data
{
    /// <summary>
    /// The class name without TableAdapter gives table VAC. The name must also be in
    /// SezioneTableAdapter.sezioni for the visit list and the report to read it.
    /// </summary>
    public class VACTableAdapter : SezioneTableAdapter
    {
        public int Insert(int IdxPaziente, DateTime DataVisita, string FamMCCV, string Ipertens, string IpertensYtd, string Diabete, string DiabeteYtd, string Ipercolest, string IpercolestYtd, string Fumo, string FumoYtd, string Alcool, string AlcoolYtd, string Sovrapp, string SovrappYtd, string Sedent, string AdesTerap)
        {
            // GetCurrentMethod yields this Insert, whose 17 parameter names become the column
            // list, with placeholders @p0 to @p16. To add a field, add a parameter and its
            // argument in the same position.
            return inserisci(MethodBase.GetCurrentMethod(), IdxPaziente, DataVisita.Date, FamMCCV, Ipertens, IpertensYtd, Diabete, DiabeteYtd, Ipercolest, IpercolestYtd, Fumo, FumoYtd, Alcool, AlcoolYtd, Sovrapp, SovrappYtd, Sedent, AdesTerap);
        }

        public int Update(string FamMCCV, string Ipertens, string IpertensYtd, string Diabete, string DiabeteYtd, string Ipercolest, string IpercolestYtd, string Fumo, string FumoYtd, string Alcool, string AlcoolYtd, string Sovrapp, string SovrappYtd, string Sedent, string AdesTerap, int IdxPaziente, DateTime DataVisita)
        {
            // aggiorna writes SET for the first 15 names (@p0 to @p14) and binds IdxPaziente to
            // @p15 and DataVisita to @p16. Arguments out of parameter order would land in the
            // wrong columns.
            return aggiorna(MethodBase.GetCurrentMethod(), FamMCCV, Ipertens, IpertensYtd, Diabete, DiabeteYtd, Ipercolest, IpercolestYtd, Fumo, FumoYtd, Alcool, AlcoolYtd, Sovrapp, SovrappYtd, Sedent, AdesTerap, IdxPaziente, DataVisita.Date);
        }
    }

    public class VBMATableAdapter : SezioneTableAdapter
    {
        public int Insert(int IdxPaziente, DateTime DataVisita, string FukudaIpot)
        {
            // Builds INSERT INTO VBMA (IdxPaziente, DataVisita, FukudaIpot) VALUES (@p0, @p1,
            // @p2).
            return inserisci(MethodBase.GetCurrentMethod(), IdxPaziente, DataVisita.Date, FukudaIpot);
        }

        public int Update(string FukudaIpot, int IdxPaziente, DateTime DataVisita)
        {
            // Builds UPDATE VBMA SET FukudaIpot = @p0 WHERE IdxPaziente = @p1 AND DataVisita =
            // @p2.
            return aggiorna(MethodBase.GetCurrentMethod(), FukudaIpot, IdxPaziente, DataVisita.Date);
        }
    }

    public class VCPTableAdapter : SezioneTableAdapter
    {
        public int Insert(int IdxPaziente, DateTime DataVisita, string PlaccheVas)
        {
            return inserisci(MethodBase.GetCurrentMethod(), IdxPaziente, DataVisita.Date, PlaccheVas);
        }

        public int Update(string PlaccheVas, int IdxPaziente, DateTime DataVisita)
        {
            return aggiorna(MethodBase.GetCurrentMethod(), PlaccheVas, IdxPaziente, DataVisita.Date);
        }
    }

    public class VLTableAdapter : SezioneTableAdapter
    {
        public int Insert(int IdxPaziente, DateTime DataVisita, string Esami)
        {
            return inserisci(MethodBase.GetCurrentMethod(), IdxPaziente, DataVisita.Date, Esami);
        }

        public int Update(string Esami, int IdxPaziente, DateTime DataVisita)
        {
            return aggiorna(MethodBase.GetCurrentMethod(), Esami, IdxPaziente, DataVisita.Date);
        }
    }

    public class VPTableAdapter : SezioneTableAdapter
    {
        public int Insert(int IdxPaziente, DateTime DataVisita, string FigComplRey_Copia, string FigComplRey_RipDiff, string StroopTestInterfErr, string StroopTestInterfTemp, string Test15ParReyImm, string Test15ParReyDif)
        {
            // The eight parameter names, including the underscored ones, must match VP's column
            // names exactly.
            return inserisci(MethodBase.GetCurrentMethod(), IdxPaziente, DataVisita.Date, FigComplRey_Copia, FigComplRey_RipDiff, StroopTestInterfErr, StroopTestInterfTemp, Test15ParReyImm, Test15ParReyDif);
        }

        public int Update(string FigComplRey_Copia, string FigComplRey_RipDiff, string StroopTestInterfErr, string StroopTestInterfTemp, string Test15ParReyImm, string Test15ParReyDif, int IdxPaziente, DateTime DataVisita)
        {
            return aggiorna(MethodBase.GetCurrentMethod(), FigComplRey_Copia, FigComplRey_RipDiff, StroopTestInterfErr, StroopTestInterfTemp, Test15ParReyImm, Test15ParReyDif, IdxPaziente, DataVisita.Date);
        }
    }

    public class VSVTableAdapter : SezioneTableAdapter
    {
        public int Insert(int IdxPaziente, DateTime DataVisita, string Lavoro, string Pesce, string Cereali, string StileVita, string FreqAll, string MezzoTrasp, string Verdure, string Legumi, string Frutta, string Noci, string Grassi, string Vino, string CarneLatt)
        {
            // Thirteen section fields follow the key, so the table needs columns with these same
            // names.
            return inserisci(MethodBase.GetCurrentMethod(), IdxPaziente, DataVisita.Date, Lavoro, Pesce, Cereali, StileVita, FreqAll, MezzoTrasp, Verdure, Legumi, Frutta, Noci, Grassi, Vino, CarneLatt);
        }

        public int Update(string Lavoro, string Pesce, string Cereali, string StileVita, string FreqAll, string MezzoTrasp, string Verdure, string Legumi, string Frutta, string Noci, string Grassi, string Vino, string CarneLatt, int IdxPaziente, DateTime DataVisita)
        {
            return aggiorna(MethodBase.GetCurrentMethod(), Lavoro, Pesce, Cereali, StileVita, FreqAll, MezzoTrasp, Verdure, Legumi, Frutta, Noci, Grassi, Vino, CarneLatt, IdxPaziente, DataVisita.Date);
        }
    }

    public class VRFTableAdapter : SezioneTableAdapter
    {
        public int Insert(int IdxPaziente, DateTime DataVisita, string Referto)
        {
            return inserisci(MethodBase.GetCurrentMethod(), IdxPaziente, DataVisita.Date, Referto);
        }

        public int Update(string Referto, int IdxPaziente, DateTime DataVisita)
        {
            return aggiorna(MethodBase.GetCurrentMethod(), Referto, IdxPaziente, DataVisita.Date);
        }
    }
}
