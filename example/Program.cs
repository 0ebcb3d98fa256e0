using System;
using System.IO;
using PIP.Models;
using UnityEngine;

// The host's part: fills each payload file named on the command line into a premio and prints it.
foreach (string arquivo in args)
{
    PremioModelDTO premio = JsonUtility.FromJson<PremioModelDTO>(File.ReadAllText(arquivo));
    Console.WriteLine($"{premio.id_premio} {premio.nome_premio}: start {Data(premio.GetDataInicio())}, end {Data(premio.GetDataTermino())}, free practice {premio.EhTreinoGratis()}, flags {premio.TemResultados()}/{premio.TemInscricoes()}/{premio.CanceladaSemInscritos()}/{premio.PodeAbrirResultados2()}");
}

static string Data(DateTime data)
{
    return data == DateTime.MinValue ? "no date" : data.ToString("yyyy-MM-dd HH:mm");
}
