/*
 * Serializable record for one prize entry, whose public fields Unity serialization maps by name,
 * plus helpers that turn its date strings into DateTime values and its integer flags into
 * booleans. Both date getters parse with the invariant culture and return DateTime.MinValue when
 * parsing fails, so callers should treat that value as "no date".
 */
using System;
using System.Globalization;
using UnityEngine;

namespace PIP.Models
{
    [Serializable]
    public class PremioModelDTO
    {
        public int id_premio;
        public string nome_premio;
        public string descricao;
        public int numero_inscricoes;
        public int contador_inscricoes;
        public float valor_premio;
        public int custo_tokens;
        public int ativo;
        public string imagem1;
        public string imagem2;
        public string imagem3;
        public string imagem4;
        public string imagem5;
        public string imagem6;
        public string data_inicio;
        public string data_termino;
        public int tem_resultados;
        public int tem_inscricoes;
        public int cancelada_sem_inscritos;
        public string tipo_lista;
        public string mensagem_lista;
        public int pode_abrir_resultados2;

        public DateTime GetDataInicio()
        {
            DateTime resultado;
            // TryParse returns false on null or unparseable text, and the invariant culture keeps
            // parsing the same whatever the device locale.
            if (DateTime.TryParse(data_inicio, CultureInfo.InvariantCulture, DateTimeStyles.None, out resultado))
            {
                return resultado;
            }
            return DateTime.MinValue;
        }

        public DateTime GetDataTermino()
        {
            DateTime resultado;
            if (DateTime.TryParse(data_termino, CultureInfo.InvariantCulture, DateTimeStyles.None, out resultado))
            {
                return resultado;
            }
            return DateTime.MinValue;
        }

        /// <summary>
        /// A zero or negative token cost counts as free, so custo_tokens = 0 returns true.
        /// </summary>
        public bool EhTreinoGratis()
        {
            return custo_tokens <= 0;
        }

        /// <summary>
        /// Each flag is true only when it equals exactly 1, so any other value, such as 2 or -1,
        /// reads as false.
        /// </summary>
        public bool TemResultados()
        {
            return tem_resultados == 1;
        }

        public bool TemInscricoes()
        {
            return tem_inscricoes == 1;
        }

        public bool CanceladaSemInscritos()
        {
            return cancelada_sem_inscritos == 1;
        }

        public bool PodeAbrirResultados2()
        {
            return pode_abrir_resultados2 == 1;
        }
    }
}
