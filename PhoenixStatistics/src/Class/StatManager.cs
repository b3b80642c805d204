using System;

using System.Data;
using Utils.DataBase;
using Utils.Logs;

using PhoenixDLL.Class;
using PhoenixDLL.Class.Managers;


namespace PhoenixStatistics.Class
{
    public enum SSex
    {
        Male = 0,
        Female,
        Neutral
    }

    public class StatManager
    {
        private double vAverageAge = 0;
        private double vAverageWomenAge = 0;
        private double vAverageMenAge = 0;
        private double vMaxAgeMan = 0;
        private double vMaxAgeWoman = 0;
        private double vMaxAge = 0;
        private int vCountMen = 0;
        private int vCountWomen = 0;
        private int vCountAll = 0;

        private OleDbSql SqlManager = new OleDbSql(Options.Instance.Path);
        private double[] vMeetingOnMonth = new double[12];
        private double[] vAges = new double[10];
        private double[] vWomenAges = new double[10];
        private double[] vMenAges = new double[10];

        public StatManager() { }

        /// <summary>
        /// Calcul le nombre de rendez vous par mois
        /// </summary>
        public double[] CalculateMeetingOnMonth()
        {
            try
            {
                string Query = "SELECT COUNT(*) FROM RendezVous WHERE FORMAT(Debut, \"mm\") = ";

                SqlManager.Open();
                for (int i = 1; i <= 12; i++)
                {
                    vMeetingOnMonth[i-1] = (int)SqlManager.ExecuteScalar(Query + i.ToString());
                }
                SqlManager.Close();

                return vMeetingOnMonth;
            }
            catch (Exception Exc)
            {
                Log.Instance.Write(Exc.Message, this, LogType.Inconsistency);
                SqlManager.Close();
                throw;
            }
        }

        /// <summary>
        /// Calcul le nombre de rendez vous pour un mois spécifique
        /// </summary>
        public int CalculateMeetingOf(int _Month)
        {
            if (_Month < 1 || _Month > 12)
            {
                return 0;
            }

            string Query = "SELECT COUNT(*) FROM RendezVous WHERE FORMAT(Debut, \"mm\") = " + _Month.ToString();

            return (int)SqlManager.ExecuteScalar(Query);
        }

        /// <summary>
        /// Calcul l'âge moyen des patients
        /// </summary>
        public double CalculateAverageAge()
        {
            SqlManager.PrepareProcedure("STAT_AgeMoyen");
            object Result = SqlManager.ExecuteScalarProcedure();

            if (Result.Equals(DBNull.Value))
            {
                return 0;
            }

            vAverageAge = (double)Result;
            return vAverageAge;
        }

        /// <summary>
        /// Calcul l'âge moyen des patientes
        /// </summary>
        public double CalculateAverageWomenAge()
        {
            SqlManager.PrepareProcedure("STAT_AgeMoyenFemme");
            object Result = SqlManager.ExecuteScalarProcedure();

            if (Result.Equals(DBNull.Value))
            {
                return 0;
            }

            vAverageWomenAge = (double)Result;
            return vAverageWomenAge;
        }

        /// <summary>
        /// Calcul l'âge moyen des patients hommes
        /// </summary>
        private double CalculateAverageMenAge()
        {
            SqlManager.PrepareProcedure("STAT_AgeMoyenHomme");
            object Result = SqlManager.ExecuteScalarProcedure();

            if (Result.Equals(DBNull.Value))
            {
                return 0;
            }

            vAverageMenAge = (double)Result;
            return vAverageMenAge;
        }

        /// <summary>
        /// Calcul les âges moyens des patients
        /// Hommes - Femmes - Patients confondus
        /// </summary>
        public void CalculateAllAverageAges()
        {
            CalculateAverageAge();
            CalculateAverageMenAge();
            CalculateAverageWomenAge();
        }

        /// <summary>
        /// Calcul l'age le plus elevée hommes, femme et patients confondus
        /// </summary>
        public void CalculateMaxAges()
        {
            SqlManager.PrepareProcedure("STAT_MaxAge");
            object Result = SqlManager.ExecuteScalarProcedure();

            if (!Result.Equals(DBNull.Value))
            {
                vMaxAge = (double)Result;
                // Récupération du max des femmes
                // ################################################
                SqlManager.PrepareProcedure("STAT_MaxAgeFemme");
                Result = SqlManager.ExecuteScalarProcedure();

                if (Result.Equals(DBNull.Value))
                {
                    vMaxAgeWoman = 0;
                }
                else
                {
                    vMaxAgeWoman = (double)Result;
                }

                // Récupération du max des hommes
                // ################################################
                SqlManager.PrepareProcedure("STAT_MaxAgeHomme");
                Result = SqlManager.ExecuteScalarProcedure();

                if (Result.Equals(DBNull.Value))
                {
                    vMaxAgeMan = 0;
                }
                else
                {
                    vMaxAgeMan = (double)Result;
                }
            }
        }

        /// <summary>
        /// Calcul des âges appartenant à une procedure particulière
        /// </summary>
        private double[] pCalculatesAges(string _ProcName)
        {
            SqlManager.PrepareProcedure(_ProcName);
            DataSet Result = new DataSet();
            SqlManager.ExecuteSqlProcedure(ref Result);

            CalculateMaxAges();

            // On crée un tableau allant jusqu'à la valeur max de l'age
            // Ainsi on pourra compter le nombre de patients pour chaque âge
            double[] Ages = new double[AgeList.Length];

            // Si aucun âge n'est trouvé on renvoi un tableau d'une seule valeur à 0
            if (vMaxAge > 0)
            {
                foreach (DataRow Row in Result.Tables[0].Rows)
                {
                    double Age = new double();

                    try
                    {
                        Age = (double)Row[0];
                    }
                    catch (InvalidCastException)
                    {
                        // If the age is null, nothing happens
                        continue;
                    }

                    if (Age > 0)
                    {
                        Ages[(int)Age]++;
                    }
                }

                return Ages;
            }
            return new double[1];
        }

        /// <summary>
        /// Calcul du nombre de patients confondus pour chaque âge
        /// </summary>
        /// <returns>Nombre de patients par âge</returns>
        public double[] CalculateAges()
        {
            vAges = pCalculatesAges("STAT_Ages");

            return vAges;
        }

        /// <summary>
        /// Calcul du nombre de patientes pour chaque âge
        /// </summary>
        /// <returns>Nombre de patientes par âge</returns>
        public double[] CalculateWomenAges()
        {
            vWomenAges = pCalculatesAges("STAT_AgesFemmes");

            return vWomenAges;
        }

        /// <summary>
        /// Calcul du nombre de patients hommes pour chaque âge
        /// </summary>
        /// <returns>Nombre de patients hommes par âge</returns>
        public double[] CalculateMenAges()
        {
            vMenAges = pCalculatesAges("STAT_AgesHommes");

            return vMenAges;
        }

        /// <summary>
        /// Calcul le nombre de patients hommes - femmes ou confondus
        /// </summary>
        /// <param name="_sex">Les sexes des patients - SSex.Neutral = Confondu - Male = HOmme, Female = Femme</param>
        /// <returns>Nombre</returns>
        public int CalculateCountPatients(SSex _sex)
        {
            string _ProcName = "";

            switch (_sex)
            {
                case SSex.Female: _ProcName = "STAT_CountPatientFemme"; break;
                case SSex.Male: _ProcName = "STAT_CountPatientHomme"; break;
                case SSex.Neutral: _ProcName = "STAT_CountPatient"; break;
            }

            SqlManager.PrepareProcedure(_ProcName);
            object Result = SqlManager.ExecuteScalarProcedure();

            switch (_sex)
            {
                case SSex.Female: vCountWomen = (int)Result; break;
                case SSex.Male: vCountMen = (int)Result; break;
                case SSex.Neutral: vCountAll = (int)Result; break;
            }

            return (int)Result;
        }

        /// <summary>
        /// Count Men and women and all
        /// </summary>
        public void CalculateAllCount()
        {
            vCountWomen = CalculateCountPatients(SSex.Female);
            vCountMen = CalculateCountPatients(SSex.Male);
            vCountAll = CalculateCountPatients(SSex.Neutral);
        }

        /// <summary>
        /// Nombre de rendez vous par mois
        /// 12 mois
        /// </summary>
        public double[] MeetingOnMonth
        {
            get { return vMeetingOnMonth; }
        }

        /// <summary>
        /// Age moyen de tous les patients
        /// </summary>
        public double AverageAge
        {
            get { return vAverageAge; }
        }

        /// <summary>
        /// Age moyen des patients hommes
        /// </summary>
        public double AverageMenAge
        {
            get { return vAverageMenAge; }
        }

        /// <summary>
        /// Age moyen des patients femmes
        /// </summary>
        public double AverageWomenAge
        {
            get { return vAverageWomenAge; }
        }

        /// <summary>
        /// Nombre de patients par âge
        /// </summary>
        public double[] Ages
        {
            get { return vAges; }
        }

        /// <summary>
        /// Nombre de patientes par âge
        /// </summary>
        public double[] WomenAges
        {
            get { return vWomenAges; }
        }

        /// <summary>
        /// Nombre de patients hommes par âge
        /// </summary>
        public double[] MenAges
        {
            get { return vMenAges; }
        }

        public double[] AgeList
        {
            get
            {
                double[] Result = new double[(int)vMaxAge + 1];

                for (int i = 0; i < (int)vMaxAge + 1; i++)
                {
                    Result[i] += i;
                }
                return Result;
            }
        }

        /// <summary>
        /// Number of men
        /// </summary>
        public int CountMen
        {
            get { return vCountMen; }
        }

        /// <summary>
        /// Number of women
        /// </summary>
        public int CountWomen
        {
            get { return vCountWomen; }
        }

        /// <summary>
        /// Count of all
        /// </summary>
        public int CountAll
        {
            get { return vCountAll; }
        }
    }
}
