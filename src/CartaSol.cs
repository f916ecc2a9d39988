using System;

namespace Solitario
{
    public enum Seme { Bastoni = 0, Spade, Coppe, Denari };

    /// <summary>
    /// One card of the 40-card deck, built from a number from 1 to 40 in blocks of ten per suit.
    /// </summary>
    class CardSol
    {
        private int value;
        private int points;
        private Seme seme;
        private String name;
        private String nameImg;
        private Boolean scartata;
        private Boolean terra;
        /// <summary>
        /// viene definita la carta: seme, valore, punteggio e nome
        /// </summary>
        /// <param name="v"> valore della carta definito da 1 a 40. Da 1 a 10 bastoni, 
        ///                11 a 20 spade, 21 a 30 coppe, 31 a 40 denari
        /// </param>
        public CardSol(int v)
        {
            setValue(v);
            setScartata(false);
            setTerra(false);
            // The same number drives points, suit, spoken name and image name.
            setPoints(v);
        }
        /// <summary>
        /// viene chiamato il costruttore
        /// </summary>
        public CardSol()
        {

        }

        /// <summary>
        /// viene impostato il valore della carta
        /// </summary>
        /// <param name="v"> valore della carta definito da 1 a 40. Da 1 a 10 bastoni, 
        ///                11 a 20 spade, 21 a 30 coppe, 31 a 40 denari
        /// </param>
        public void setValue(int v)
        {
            // Only stores the number; points, suit and names are not recomputed.
            value = v;
        }

        /// <summary>
        /// viene restituito il valore della carta
        /// </summary>
        public int getValue()
        {
            return value;
        }

        /// <summary>
        /// viene impostato il punteggio e di conseguenza il seme e la stringa contenente la name della carta
        /// </summary>
        /// <param name="p">punteggio della carta da 1 - 10</param>
        public void setPoints(int p)
        {
            // Outside 1..40 no branch runs: points stays 0 and the suit and names keep their
            // previous values.
            points = 0;
            if(p > 0 && p <= 10) // bastoni da 1 a 10
            {
                points = p;
                seme = Seme.Bastoni;
                // Pads to two digits: 7 gives "007", then "07B"; 10 gives "0010", then "10B".
                name = "00" + points.ToString();
                name = name.Substring(name.Length - 2, 2)+"B";
            }
            if (p > 10 && p <= 20) // spade da 11 a 20
            {
                points = p - 10;
                seme = Seme.Spade;
                name = "00" + points.ToString();
                name = name.Substring(name.Length - 2, 2) + "S";
            }
            if (p > 20 && p <= 30) // coppe da 21 a 30
            {
                points = p - 20;
                seme = Seme.Coppe;
                name = "00" + points.ToString();
                name = name.Substring(name.Length - 2, 2) + "C";
            }
            if (p > 30 && p <= 40) // denari da 31 a 40
            {
                points = p - 30;
                seme = Seme.Denari;
                name = "00" + points.ToString();
                name = name.Substring(name.Length - 2, 2) + "D";
            }
            // Must match the bitmap resource names, e.g. 27 gives points 7, Coppe and "_07C".
            nameImg = "_" + name;
            // The padded code is replaced by the spoken name, e.g. 31 gives "asso di denari" and
            // 14 gives "4 di spade".
            if(points == 1) name = "asso"; else name = points.ToString();
            switch (seme)
            { 
                case Seme.Bastoni:
                    name += " di bastoni";
                    break;
                case Seme.Coppe:
                    name += " di coppe";
                    break;
                case Seme.Denari:
                    name += " di denari";
                    break;
                case Seme.Spade:
                    name += " di spade";
                    break;
            }
        }

        /// <summary>
        /// viene restituito il punteggio della carta
        /// </summary>
        public int getPoints()
        {
            return points;
        }

        /// <summary>
        /// viene impostato il seme
        /// </summary>
        /// <param name="s">seme della carta</param>
        public void setSeme(Seme s)
        {
            // Changes only the suit; name and image name still follow the last setPoints call.
            seme = s;
        }

        /// <summary>
        /// viene restituito il seme
        /// </summary>
        public Seme getSeme()
        {
            return seme;
        }

        /// <summary>
        /// confronta due carte se hanno lo stesso seme per impilarle all'inverso
        /// </summary>
        /// <param name="c">carta di confronto</param>
        public Boolean isCorrectToComplete(CardSol c)
        {
            // True when this card is exactly one higher in the same suit, e.g. 5 di coppe on 4 di
            // coppe.
            return points == c.points + 1 && seme == c.seme;
        }

        /// <summary>
        /// confronta due carte se hanno il seme diverso per impilarle nel regolare
        /// </summary>
        /// <param name="c">carta di confronto</param>
        public Boolean isCorrect(CardSol c)
        {
            // True when this card is exactly one lower in a different suit, e.g. 3 di spade on 4
            // di bastoni.
            return points == c.points - 1 && seme != c.seme;
        }

        /// <summary>
        /// viene restituito il nome della carta
        /// </summary>
        public String getName()
        {
            return name;
        }

        /// <summary>
        /// viene restituito il nome dell'immagine
        /// </summary>
        public String getNameImg()
        {
            return nameImg;
        }

        /// <summary>
        /// viene impostato lo stato della carta, scartata o non 
        /// </summary>
        /// <param name="s">true se la carta è stata scartata, false altrimenti</param>
        public void setScartata(Boolean s)
        {
            scartata = s;
        }

        /// <summary>
        /// viene restituito lo stato della carta: scartata o no
        /// </summary>
        public Boolean getScartata()
        {
            return scartata;
        }

        /// <summary>
        /// viene impostato lo stato della carta: posata o no
        /// </summary>
        /// <param name="s">TRUE se posata, false altrimenti</param>
        public void setTerra(Boolean s)
        {
            terra = s;
        }

        /// <summary>
        /// viene restituito lo stato della carta: posata o no
        /// </summary>
        public Boolean getTerra()
        {
            return terra;
        }
    }
}
