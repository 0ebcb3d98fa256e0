/*
 * Tests for PremioModelDTO: how JsonUtility binds its fields, how the two date getters parse text,
 * and how its integer fields become booleans. Each test builds a fresh object, and only the
 * culture test touches shared state.
 */
using System;
using System.Globalization;
using UnityEngine;
using Xunit;

namespace PIP.Models
{
    public class PremioModelDTOTests
    {
        [Fact]
        public void FromJsonBindsFieldsByExactName()
        {
            // "Custo_tokens" differs from the custo_tokens field only in case, so binding leaves
            // it at 0. "outra" matches no field and is skipped without an error.
            PremioModelDTO premio = JsonUtility.FromJson<PremioModelDTO>(
                "{\"id_premio\":7,\"nome_premio\":\"Copa\",\"Custo_tokens\":5,\"outra\":1}");
            Assert.Equal(7, premio.id_premio);
            Assert.Equal("Copa", premio.nome_premio);
            Assert.Equal(0, premio.custo_tokens);
        }

        [Theory]
        [InlineData(null)]
        [InlineData("")]
        [InlineData("amanha")]
        public void UnreadableDatesGiveMinValue(string data)
        {
            // Null, empty and non-date text must each give DateTime.MinValue, not throw.
            PremioModelDTO premio = new PremioModelDTO { data_inicio = data, data_termino = data };
            Assert.Equal(DateTime.MinValue, premio.GetDataInicio());
            Assert.Equal(DateTime.MinValue, premio.GetDataTermino());
        }

        [Fact]
        public void DatesParseAlikeUnderAnyCulture()
        {
            CultureInfo anterior = CultureInfo.CurrentCulture;
            // th-TH uses the Thai Buddhist calendar, so a parse that followed the current culture
            // would read 2026 as a different year.
            CultureInfo.CurrentCulture = new CultureInfo("th-TH");
            try
            {
                string data = "2026-12-20 18:00:00";
                PremioModelDTO premio = new PremioModelDTO { data_inicio = data, data_termino = data };
                Assert.Equal(new DateTime(2026, 12, 20, 18, 0, 0), premio.GetDataInicio());
                Assert.Equal(new DateTime(2026, 12, 20, 18, 0, 0), premio.GetDataTermino());
            }
            finally
            {
                // Restored in finally so later tests run under the original culture even if an
                // assertion fails.
                CultureInfo.CurrentCulture = anterior;
            }
        }

        [Theory]
        [InlineData(0, true)]
        [InlineData(-1, true)]
        [InlineData(1, false)]
        public void FreePracticeWhenCostIsZeroOrLess(int custo, bool gratis)
        {
            // A cost of 0 or below counts as free, so -1 is free too.
            Assert.Equal(gratis, new PremioModelDTO { custo_tokens = custo }.EhTreinoGratis());
        }

        [Theory]
        [InlineData(1, true)]
        [InlineData(2, false)]
        [InlineData(-1, false)]
        public void OnlyOneIsTrueOnEveryFlag(int valor, bool esperado)
        {
            // Only exactly 1 is true. 2 and -1 are false, so the flags are not read as
            // nonzero-means-true.
            PremioModelDTO premio = new PremioModelDTO { tem_resultados = valor, tem_inscricoes = valor, cancelada_sem_inscritos = valor, pode_abrir_resultados2 = valor };
            Assert.Equal(esperado, premio.TemResultados());
            Assert.Equal(esperado, premio.TemInscricoes());
            Assert.Equal(esperado, premio.CanceladaSemInscritos());
            Assert.Equal(esperado, premio.PodeAbrirResultados2());
        }
    }
}
