/*
 * Drives a fiscal receipt printer over a serial port. Each public method builds an ESC P command
 * string, and the private senders add an XOR checksum in hex and a closing ESC backslash before
 * writing it to the port. Receipt state lives in instance fields: rozpocznijParagon resets it, the
 * sale, storno and deposit methods add to the running total and counters, and the zakonczParagon
 * overloads send those totals in the closing command. After most commands the DLE and ENQ reads
 * refresh the public status flags. A rejected command makes the ENQ read fetch an error number and
 * look up its text in bledy. The constructor and then podlaczDoPortu must run first, because every
 * send and read goes through the port they create.
 */
using System;
using System.Collections;
using System.IO.Ports;
using System.Text;
using System.Threading;
using pl.pelromex.PosnetThermalLibrary;

namespace pl.pelromex.PosnetThermalLibrary
{
   /// <summary>
   /// This class will contain all posnet thermal printer's commands used by printer's COM drivers.
   /// </summary>
    public class PosnetThermal
    {
        #region Constant variables.

        /// <summary>
        /// Payment form codes. ustalFormePlatnosci copies a matching byte into
        /// formaPlatnosciAktualnegoParagonu and ignores any other value.
        /// </summary>
        public const byte payment_cash = 0;
        public const byte payment_creditCard = 1;
        public const byte forma_Czek = 2;
        public const byte forma_Bon = 3;

        public const Int32 discount_none = 0;
        public const Int32 rabat_procentowy = 1;
        public const Int32 narzut_procentowy = 2;
        public const Int32 rabat_kwotowy = 3;
        public const Int32 narzut_kwotowy = 4;

        /// <summary>
        /// Cash flag for the closing overload. Passing jestWplataGotokowa (1) as jestGotowka fills
        /// the cash field with the whole receipt total, and any other value leaves "/0". The number
        /// itself is also written into the command header as given.
        /// </summary>
        public const Int32 brakGotowkiNaParagonie = 0;
        public const Int32 jestWplataGotokowa = 1;


        /// <summary>
        /// Card counterpart of the cash flags, compared against jestKarta in the closing overload.
        /// </summary>
        public const Int32 brakZaplatyKarta = 0;
        public const Int32 jestZaplataKarta = 1;

        /// <summary>
        /// Cheque counterpart of the cash flags, compared against jestCzek in the closing overload.
        /// </summary>
        public const Int32 brakZaplatyCzekiem = 0;
        public const Int32 jestZaplataCzekiem = 1;

        /// <summary>
        /// Voucher counterpart of the cash flags, compared against jestBon in the closing overload.
        /// </summary>
        public const Int32 brakZaplatyBonem = 0;
        public const Int32 jestZaplataBonem = 1;



        //ascii codes:
        public static byte ENQ = 5;
        /// <summary>
        /// Raw byte values of the protocol's control characters. The Mazovia sender writes ESC and
        /// UKOSNIK straight into its byte buffer.
        /// </summary>
        public static byte ESC = 27;       
        public static byte P = 80;
        public static byte DLE = 16;
        public static byte BEL = 7;
        public static byte CAN = 24;
        public static byte CR = 13;
        public static byte UKOSNIK = 92;

        /// <summary>
        /// rozpocznijParagon converts this to Int32 for modeOfFiscal, so onLine is stored as 0 and
        /// offLine as 1, and it sends a different header for each.
        /// </summary>
        public enum TrybDzialania { onLine, offLine};
        /// <summary>
        /// These numbers go out verbatim as the first parameter of both deposit commands, so they
        /// must match the printer's codes. Both deposit methods also compare against them to pick
        /// which local total to change.
        /// </summary>
        public enum TrybyKaucji { kaucjaPobrana = 6, kaucjaWydana = 10, kaucjaStornoKaucjiPobranej = 7, kaucjaStornoKaucjiWydanej = 11 };
        /// <summary>
        /// Selects the sender for item, storno and deposit commands. std_Mazovia and LatinII go
        /// through the byte-level sender, and std_CP1250 goes through the text sender. All other
        /// commands use the text sender whatever is set here.
        /// </summary>
        public enum KodowanieZnakow { std_Mazovia = 1, std_CP1250 = 2, LatinII = 3 };


        #endregion

        public static string wersja = "1.22";
        
        #region Atributes

        /// <summary>
        /// Set by podlaczDoPortu to the exception message plus inner exception when opening fails,
        /// and cleared to "" on success.
        /// </summary>
        public  string  _ostatniBlad = "";
        private string _tempStatus = "";
        /// <summary>
        /// Set by odczytajStatusEnq from bit 2 of the ENQ reply. When it is false, that method also
        /// queries the printer for the error number.
        /// </summary>
        public bool enq_RozkazPoprawny;
        /// <summary>
        /// Holds the TrybDzialania last passed to rozpocznijParagon, as a number.
        /// </summary>
        public  Int32 modeOfFiscal;
        private  string tempDir = System.Environment.GetEnvironmentVariable("temp");
        /// <summary>
        /// Written only by ustalFormePlatnosci, which changes it just for the four known payment
        /// codes.
        /// </summary>
        public  Byte formaPlatnosciAktualnegoParagonu;

        /// <summary>
        /// Starts as std_Mazovia, but the constructor always replaces it with its argument, so it
        /// is fixed for the life of the instance.
        /// </summary>
        private  KodowanieZnakow standard = KodowanieZnakow.std_Mazovia;


        //Strings used to build messages to printer
        public static  string cCAN = System.Convert.ToChar(CAN).ToString();
        /// <summary>
        /// Static initializers run in textual order, so these one-character strings depend on the
        /// byte fields above being declared first. If they were read before those fields were set,
        /// they would hold a NUL character instead.
        /// </summary>
        public static  string cESC = System.Convert.ToChar(ESC).ToString();
        public static  string cP = System.Convert.ToChar(P).ToString();
        public static  string cCR = System.Convert.ToChar(CR).ToString();
        public static  string cUKOSNIK = System.Convert.ToChar(UKOSNIK).ToString();
        public static  string cENQ = System.Convert.ToChar(ENQ).ToString();
        public static  string cDLE = System.Convert.ToChar(DLE).ToString();


        //Receipt Data
        public Double wartoscParagonu = 0;
        /// <summary>
        /// Line number sent in each item and storno command. przygotujZmienne sets it to 1 and each
        /// item sale or storno adds one, so the demo checks see 1 only before the first line goes
        /// out.
        /// </summary>
        public Int32 nrPozycjiParagonu;
        /// <summary>
        /// Net count of receipt lines. Item sales and taken or returned deposits add one, and
        /// storno of an item or a deposit subtracts one.
        /// </summary>
        public Int32 ogolnaIloscPozycjiParagonu = 0;
        /// <summary>
        /// Count of storned items. Only stornujTowar adds to it, and przygotujZmienne clears it.
        /// </summary>
        public Int32 ogolnaIloscPozycjiWystornowanych = 0;
        /// <summary>
        /// Deposit totals, each change rounded to cents. The closing overload sends both of them
        /// after the payment fields.
        /// </summary>
        public Double wartoscKaucjiPobranych = 0;
        public Double wartoscKaucjiWydanych = 0;
        /// <summary>
        /// Deposit line counters. They rise with each taken or returned deposit, and a deposit
        /// storno does not lower them.
        /// </summary>
        private Int32 nrPozycjiKaucjiWydanych = 0;
        private Int32 nrPozycjiKaucjiPobranych = 0;

        /// <summary>
        /// Guards every log call. When it is false, log stays null and nothing is written.
        /// </summary>
        private bool logIntoFile = false;

        /// <summary>
        /// Created in the constructor only when logging is on. zamknijPort closes its file.
        /// </summary>
        private obslugaLogu log;

        /// <summary>
        /// True after a successful podlaczDoPortu and false after a failed one.
        /// </summary>
        public bool locCzyPortOtwarty = false;
        /// <summary>
        /// Set by pobierzStatusLBFSTRQ from the fiscal status reply and cleared by przygotujZmienne
        /// when a receipt starts.
        /// </summary>
        public  bool _transakcjaOk = false;
        /// <summary>
        /// When true, both item-sale methods replace the item name with a fixed text and send
        /// nothing after the first line.
        /// </summary>
        private  bool dmo = false;

        /// <summary>
        /// Created and opened in podlaczDoPortu. Every send and read dereferences it, so calling
        /// any printer method before connecting throws NullReferenceException.
        /// </summary>
        private SerialPort sp;
        /// <summary>
        /// Loop flag for the read in pobierzStatusLBFSTRQ, cleared when a read returns nothing.
        /// </summary>
        private bool _czytam = false;

        #endregion

        #region Variables setable by hand
        /// <summary>
        /// Time-Out in miliseconds (ms) for DLE command (length of the status buffer).
        /// Default value: 800 ms.
        /// </summary>
        public Int32 timeOutDLE = 800;
        /// <summary>
        /// Time-Out in miliseconds (ms) for LBFSTRQ command (Fiscal memory availability).
        /// Default value: 2000 ms.
        /// </summary>
        public Int32 timeOutLBFSTRQ = 2000;
        #endregion

        /// <summary>
        /// These flags all start true until przygotujZmienne sets them to their receipt-start
        /// values or a DLE or ENQ read overwrites them with the printer's state.
        /// </summary>
        public  bool dle_BladMechanizmuSterownika = true;
        public  bool dle_BrakPapieru = true;
        public  bool dle_OnLine = true;
        public  bool enq_drukTrybSzkoleniowy = true;
        public  bool enq_drukTrybFiskalny = true;
        /// <summary>
        /// Message for the last rejected command, or "" when ENQ reported success. It is null when
        /// the printer's error number has no entry in bledy.
        /// </summary>
        public string bladRozkazu = "";
		/// <summary>
		/// Sized 301 so that index 300, the parse-failure message, fits. Error numbers without a
		/// message stay null.
		/// </summary>
		public string[] bledy = new string[301];

        public  string pokazNapisBleduDrukarkiFiskalnej(byte nrBledu)
        {
           // Any byte value is a valid index into the 301-entry array, but a number with no
           // message returns null.
           return bledy[nrBledu];
		}

        /// <summary>
        /// Init the array of errors
        /// </summary>
        public void initErrorArray()
        {
            // Keys are the printer's error numbers, written in hex. The constructor calls this
            // method, so the table is filled before the first status read.
            bledy[0x01] = "Nie zainicjalizowany zegar RTC";
            bledy[0x02] = "Błąd bajtu kontrolnego";
            bledy[0x03] = "Zła ilość parametrów";
            bledy[0x04] = "Błąd danych";
            bledy[0x05] = "Błąd wykonania (zapisu) do zegara RTC lub błąd odczytu zegara RTC";
            bledy[0x06] = "Błąd odczytu totalizerów, błąd operacji z pamięcią fiskalną";
            bledy[0x07] = "Data wcześniejsza od daty ostatniego zapisu w pamięci fiskalnej(wykonanie raportu dobowego lub programowanie stawek PTU niemożliwe !)";
            bledy[0x08] = "Błąd operacji - niezerowe totalizery !";
            bledy[0x09] = "Błąd operacji I/O (np. nie usunięta zwora serwisowa). Błąd operacji I/O (nie przesłana baza towarowa z aplikacji)";
            bledy[0x0B] = "Błąd programowania stawek PTU (zła liczba stawek, lub niepoprawne wartości stawek).";
            bledy[0x0C] = "Błędny nagłówek, zbyt długi lub pusty (zawiera np. same spacje). -Brak nagłówka przy programowaniu stawek PTU";
            bledy[0x0D] = "Próba fiskalizacji urządzenia w trybie fiskalnym";
            bledy[0x10] = "Błędna nazwa (pusta lub za długa)";
            bledy[0x11] = "Błędne oznaczenie ilości (puste lub za długie)";
            bledy[0x12] = "Błędne oznaczenie stawki PTU (lub brak), próba sprzedaży w stawce nieaktywnej lub próba sprzedaży towaru zablokowanego";
            bledy[0x13] = "Błąd wartości CENA (syntaktyka, zakres, brak lub zakończenie transakcji z rabatem/ narzutem przekraczającym sprzedaż minimalną/ maksymalną)";
            bledy[0x14] = "Błąd wartości BRUTTO lub RABAT (syntaktyka, zakres lub brak), -Błąd niespełnienia warunku ilość x cena = brutto -Przy rabacie kwotowym uwzględnienie rabatu nie może prowadzić do ujemnego wyniku, niespełnienie powyższego daje błąd #20";
            bledy[0x15] = "Sekwencja odebrana przez drukarkę przy wyłączonym trybie transakcji";
            bledy[0x15] = "Błąd operacji STORNO (np. próba wykonania jej w trybie 'blokowym' OFFLINE,lub w wyniku wykonania tej operacji suma w danej grupie podatkowej wychodzi ujemna) lub błąd operacji z rabatem np. wartość towaru po uwzględnieniu rabatu wychodzi ujemna. Występuje również przy storno opakowania";
            bledy[0x17] = "Zakończenie transakcji bez sprzedaży";
            bledy[0x19] = "Błędny kod terminala/ kasjera (zła długość lub format) lub błędna treść dodatkowych linii";
            bledy[0x1A] = "Błąd kwoty 'WPŁATA' (syntaktyka; jeżeli różnica WPŁATA-TOTAL <0 to napisy 'gotówka', 'reszta' nie będą drukowane !), 'PRZYJĘCIE' przesłana w LBTRXEND nie jest zgodna z sumą wartości otrzymanych w sekwencjach LBDSPDEP";
            bledy[0x1B] = "Błędna suma całkowita TOTAL lub błędna kwota RABAT";
            bledy[0x1C] = "Przepełnienie totalizera (max. 99 999 999,99 dla jednej grupy podatkowej)";
            bledy[0x1D] = "Żądanie zakończenia (pozytywnego !) trybu transakcji, w momencie kiedy nie został on jeszcze włączony";
            bledy[0x1E] = "Błąd kwoty WPŁATA (syntaktyka)";
            bledy[0x1F] = "Nadmiar dodawania (przekroczenie zakresu gotówki w kasie)";
            bledy[0x20] = "Wartość po odjęciu staje się ujemna (przyjmuje się wówczas stan zerowy kasy !)";
            bledy[0x21] = "Błąd napisu <zmiana> lub <kasjer> lub <numer> lub <kaucja> (np. za długi lub zawierający błędne znaki)";
            bledy[0x22] = "Błąd jednej z kwot lub pozostałych napisów";
            bledy[0x23] = "Zerowy stan totalizerów";
            bledy[0x24] = "Już istnieje zapis o tej dacie";
            bledy[0x25] = "Operacja przerwana z klawiatury (przed rozpoczęciem drukowania)";
            bledy[0x26] = "38 -Błąd nazwy";
            bledy[0x27] = "Błąd oznaczenia PTU";
            bledy[0x28] = "Brak nagłówka w pamięci RAM -Ten błąd pojawia się także w przypadku wystąpienia błędu blokującego tryb fiskalny";
            bledy[0x29] = "Błąd napisu <numer_kasy> (za długi lub zawierający błędne znaki)";
            bledy[0x2A] = "Błąd napisu <numer_kasjera>";
            bledy[0x2B] = "Błąd napisu <numer_par>";
            bledy[0x2C] = "Błąd napisu <kontrahent>";
            bledy[0x2D] = "Błąd napisu <terminal>";
            bledy[0x2E] = "Błąd napisu <nazwa_karty>";
            bledy[0x2F] = "Błąd napisu <numer_karty>";
            bledy[0x30] = "Błąd napisu <data_m>";
            bledy[0x31] = "Błąd napisu <data_r>";
            bledy[0x32] = "Błąd napisu <kod_autoryz>";
            bledy[0x33] = "Błąd wartości <kwota>";
            bledy[0x52] = "Przekroczona liczba programowania kodów autoryzacyjnych przez RS lub Niedozwolony rozkaz w bieżącym stanie urządzenia";
            bledy[0x53] = "Zła wartość kaucji przesłanej w $z";
            bledy[0x54] = "Przekroczona liczba wysłanych napisów na wyświetlacz";
            bledy[0x5A] = "Operacja tylko z kaucjami - nie można wysłać towarów";
            bledy[0x5B] = "Była wysłana forma płatności - nie można wysłać towarów lub błąd w zakończeniu transakcji związany z formami płatności";
            bledy[0x5C] = "Przepełnienie bazy towarowej";
            bledy[0x5D] = "Błąd anulowania formy płatności";
            bledy[0x5E] = "Przekroczenie maksymalnej kwoty sprzedaży";
            bledy[0x5F] = "Próba ponownego rozpoczęcia transakcji (drukarka w trybie transakcji)";
            bledy[0x60] = "Przekroczony limit czasu na wydruk paragonu (20 minut)";
            bledy[0x61] = "Blokada sprzedaży z powodu słabego akumulatora";
            bledy[0x62] = "Blokada sprzedaży z powodu założonej zwory serwisowej";
            bledy[0xFF] = "Nierozpoznana komenda";
            bledy[300] = "Nie pobrano numeru błędu. Błąd parsowania";
		}


       
        /// <summary>
        /// Resets per-receipt totals, counters and status flags. It is called only from
        /// rozpocznijParagon, so deposit totals and counters from the previous receipt stay in
        /// place until the next receipt starts.
        /// </summary>
        private void  przygotujZmienne()
        {
            wartoscParagonu = 0;
            // Starts at 1 because the first item line is numbered 1 in the sale command.
            nrPozycjiParagonu = 1;
            ogolnaIloscPozycjiParagonu = 0;
            ogolnaIloscPozycjiWystornowanych = 0;
            wartoscKaucjiPobranych = 0;
            wartoscKaucjiWydanych = 0;
           nrPozycjiKaucjiWydanych = 0;
           nrPozycjiKaucjiPobranych = 0; 

           // Flags go to their good state so a new receipt does not inherit old errors. The first
           // DLE or ENQ read after a command sets the real values.
           dle_BladMechanizmuSterownika = false;
           dle_BrakPapieru = false;
            dle_OnLine = true;
            this.enq_drukTrybSzkoleniowy = false;
            this.enq_drukTrybFiskalny = true;
            bladRozkazu = "";
           this.enq_RozkazPoprawny = true;

           this._transakcjaOk = false;

        }
        

        /// <summary>
        /// Start the transaction.
        /// </summary>
        /// <param name="tryb"></param>
        /// <param name="iloscLiniiParagonu"></param>
        /// <param name="nrSystemowy"></param>
        public void  rozpocznijParagon(TrybDzialania tryb, Int32 iloscLiniiParagonu, string nrSystemowy)
        {
           // Must run before the header is sent, so that the sales which follow accumulate from
           // zero.
           przygotujZmienne();

           modeOfFiscal = Convert.ToInt32(tryb);

            switch (tryb)
            {
                case TrybDzialania.onLine:     
                    // Online mode sends a fixed 1 where offline mode sends the expected line
                    // count. In both modes nrSystemowy follows the "#" and a CR ends the text
                    // before the checksum.
                    wyslijSekwencjeZZakonczeniem(cESC + cP + "0;1$h#" + nrSystemowy + cCR);
                    break;
                case TrybDzialania.offLine:   
                    wyslijSekwencjeZZakonczeniem(cESC + cP + "0;" + iloscLiniiParagonu.ToString() + "$h#" + nrSystemowy + cCR);
                    break;
            }
            // Only the DLE status is read here, so the ENQ-based fields still hold the values
            // przygotujZmienne set.
            odczytajDle();
        }

        /// <summary>
        /// Sell an item.
        /// </summary>
        /// <param name="nrPozycji"></param>
        /// <param name="nazwa"></param>
        /// <param name="jm"></param>
        /// <param name="ilosc"></param>
        /// <param name="stawka"></param>
        /// <param name="cena"></param>
        /// <param name="rabatProcent"></param>
        public void  sprzedajTowar(Int32 nrPozycji, string nazwa, string jm, Double ilosc, string stawka, Double cena, Double rabatProcent)
        {

            // In demo mode the name is replaced. Because nrPozycjiParagonu is still 1 until the
            // first line is sent, a second line returns before anything is sent or counted.
            if (dmo == true)
            {
                nazwa = "WERSJA DEMO!!!";
                if (nrPozycjiParagonu > 1)
                {
                    if (logIntoFile == true)
                    {
                        log.zapiszDoLogu(" ------ " + System.DateTime.Now + " --------- | WERSJA DEMO NIE POZWALA SPRZEDAĆ WIĘCEJ NIŻ 1 POZYCJĘ --------------------------------");
                    }
                    return;
                }
            }


            string sekwencja;
            string modyfikatorAdnotacja;
            string StrAdnotacjaOProcentachRabatu;
            string miara;

            sekwencja = "";
            modyfikatorAdnotacja = "";
            StrAdnotacjaOProcentachRabatu = "";
            // The unit is trimmed here, while stornujTowar sends jm exactly as given.
            miara = jm.Trim();

            if (logIntoFile == true)
                log.zapiszDoLogu(" ------ " + System.DateTime.Now + " --------- | POCZATEK SPRZEDAZY TOWARU ----------------------------------------------------");


            // A nonzero rabatProcent switches to the discounted form: the "2;9 " parameters follow
            // the line number, and the percentage is appended after the gross value.
            if (rabatProcent != 0)
            {
                modyfikatorAdnotacja = "2;9 ";
                // The printer receives the absolute percentage, and the local total uses it too,
                // so a negative value is applied as a discount in both.
                StrAdnotacjaOProcentachRabatu = " /" + Math.Abs(rabatProcent).ToString().Replace(",", ".");
                double wartoscTowaruPrzedRbatem;
                double wartoscTowaruPoRabacie;

                wartoscTowaruPrzedRbatem = ilosc * cena;
                // Example: ilosc 2, cena 10 and rabatProcent 15 (or -15) give 20 before the
                // discount and 17 after it.
                wartoscTowaruPoRabacie = wartoscTowaruPrzedRbatem - (wartoscTowaruPrzedRbatem * Math.Abs(rabatProcent) / 100);

                // The subtraction reduces to the discounted value, so the example adds 17.00 to
                // wartoscParagonu. The command itself still carries the undiscounted gross of
                // 20.00 together with the percentage.
                wartoscParagonu += Math.Round(wartoscTowaruPrzedRbatem - (wartoscTowaruPrzedRbatem - wartoscTowaruPoRabacie), 2);                

                if (logIntoFile == true)
                   log.zapiszDoLogu(DateTime.Now + " | wartoscTowaruPrzedRbatem ---> " + wartoscTowaruPrzedRbatem);
                if (logIntoFile == true)
                    log.zapiszDoLogu(DateTime.Now + " | wartoscTowaruPoRabacie ---> " + wartoscTowaruPoRabacie);
            }
            else
            {
                // Without a discount the gross, rounded to cents, is added, and "/0" is still sent
                // as the discount field.
                wartoscParagonu += Math.Round((ilosc * cena), 2);
                StrAdnotacjaOProcentachRabatu = "/0";
            }

            // The line number comes from nrPozycjiParagonu. Quantity goes through ToString with
            // ',' replaced, so it keeps all its decimals, while price and gross go through kropka.
            // Example: 2 × 10 at rate A with no discount ends in "A/10.00/20.00/0/".
            sekwencja = cESC +
                        cP +
                        nrPozycjiParagonu + ";" +
                        modyfikatorAdnotacja + "$l " +
                        nazwa +
                        cCR +
                        ilosc.ToString().Replace(",",".") + " " +
                        miara + cCR +
                        stawka + "/" +
                        kropka(cena, 2) + "/" +
                        kropka((ilosc * cena),2) +
                        StrAdnotacjaOProcentachRabatu + "/";

            // Control characters are shown as [ESC], [DLE] and [CR] so the log stays readable.
            if (logIntoFile == true)
                 log.zapiszDoLogu(DateTime.Now + " | sprzedaż pozycja ---> " + sekwencja.Replace(cESC, "[ESC]").Replace(cDLE, "[DLE]").Replace(cCR, "[CR]")); 

            // Item text may contain Polish letters, so the configured encoding decides which
            // sender frames it.
            switch (standard)
            {
                case KodowanieZnakow.LatinII:
                case KodowanieZnakow.std_Mazovia:
                    wyslijSekwencjeZZakonczeniemMazovia(sekwencja);
                    break;
                case KodowanieZnakow.std_CP1250:
                    wyslijSekwencjeZZakonczeniem(sekwencja);
                    break;
            }

            // The status reads come after the send and only set the public flags. The counters
            // below advance even when ENQ reports a rejected command.
            odczytajDle();
            odczytajStatusEnq();

            this.nrPozycjiParagonu = this.nrPozycjiParagonu + 1; 
            this.ogolnaIloscPozycjiParagonu = this.ogolnaIloscPozycjiParagonu + 1;

            if (logIntoFile == true)
                log.zapiszDoLogu(" ------ " + System.DateTime.Now + " --------- | KONIEC SPRZEDAZY TOWARU ------------------------------------------------------");
        }


        /// <summary>
        /// Sell an item without discount.
        /// </summary>
        /// <param name="nrPozycji"></param>
        /// <param name="nazwa"></param>
        /// <param name="ilosc"></param>
        /// <param name="stawka"></param>
        /// <param name="cena"></param>
        public void  sprzedajTowarBezRabatu(Int32 nrPozycji, string nazwa, Double ilosc, string stawka, Double cena)
        {

            if (dmo == true)
            {
                nazwa = "WERSJA DEMO!!!";
                if (nrPozycjiParagonu > 1)
                {
                    if (logIntoFile == true)
                    {
                        log.zapiszDoLogu(" ------ " + System.DateTime.Now + " --------- | WERSJA DEMO NIE POZWALA SPRZEDAĆ WIĘCEJ NIŻ 1 POZYCJĘ --------------------------------");
                    }
                    return;
                }
            }


            string sekwencja;


            sekwencja = "";


            if (logIntoFile == true)
                log.zapiszDoLogu(" ------ " + System.DateTime.Now + " --------- | POCZATEK SPRZEDAZY TOWARU ----------------------------------------------------");

            wartoscParagonu += Math.Round((ilosc * cena), 2);

            // Shorter form: no parameters before "$l", no space before the name, no unit after the
            // quantity, and no discount field, so the text ends right after the gross value.
            sekwencja = cESC +
                        cP +
                        nrPozycjiParagonu + "$l" +
                        nazwa +
                        cCR +
                        ilosc.ToString().Replace(",", ".") + cCR + stawka + "/"+
                        kropka(cena, 2) + "/" +
                        kropka((ilosc * cena), 2) + "/";

            if (logIntoFile == true)
                log.zapiszDoLogu(DateTime.Now + " | sellPosition ---> " + sekwencja); 

            switch (standard)
            {
                case KodowanieZnakow.LatinII:
                case KodowanieZnakow.std_Mazovia:
                    wyslijSekwencjeZZakonczeniemMazovia(sekwencja);
                    break;
                case KodowanieZnakow.std_CP1250:
                    wyslijSekwencjeZZakonczeniem(sekwencja);
                    break;
            }

          
             
            // Here the counters advance before the status reads, unlike in sprzedajTowar. The
            // outcome is the same because those reads never touch the counters.
            nrPozycjiParagonu = nrPozycjiParagonu + 1;
            ogolnaIloscPozycjiParagonu = ogolnaIloscPozycjiParagonu + 1;

            odczytajDle();
            odczytajStatusEnq();
         
            if (logIntoFile == true)
                log.zapiszDoLogu(" ------ " + System.DateTime.Now + " --------- | KONIEC SPRZEDAZY TOWARU ------------------------------------------------------");
        }


        /// <summary>
        /// Pobranie i zwrócenie kaucji.
        /// </summary>
        /// <param name="tryb"></param>
        /// <param name="nazwa"></param>
        /// <param name="ilosc"></param>
        /// <param name="cena"></param>
        public void  obsluzOpakowania(TrybyKaucji tryb, string nazwa, Double ilosc, Double cena)
        {
            // Example of the command built below: kaucjaPobrana (6), ilosc 2 and cena 0.5 give ESC
            // P "6$l1", CR, "2.00", CR, "P/0.50/0/", followed by the checksum and ESC backslash.
            string sekwencja = "";

            if (logIntoFile == true)
              log.zapiszDoLogu(" ------ " + System.DateTime.Now + " --------- | opakowanie ----------------------------------------------------");


            // cena and ilosc are formatted with kropka, so the decimal separator is always a dot.
            // The nazwa argument is not sent.
            sekwencja = cESC + cP + Convert.ToInt32(tryb) + "$l1" + cCR + kropka(ilosc) + cCR + "P/" + kropka(cena) + "/0/";
           
            if (logIntoFile == true)
              log.zapiszDoLogu(DateTime.Now + " | opakowanie ---> " + sekwencja);

            switch (standard)
            {
                case KodowanieZnakow.LatinII:
                case KodowanieZnakow.std_Mazovia:
                    wyslijSekwencjeZZakonczeniemMazovia(sekwencja);
                    break;
                case KodowanieZnakow.std_CP1250:
                    wyslijSekwencjeZZakonczeniem(sekwencja);
                    break;
            }

            // Taken and returned deposits, and their storno, update the matching totals.
            if (tryb == TrybyKaucji.kaucjaPobrana)
            {
                // For a taken deposit, its counter, its total in cents and the receipt line count
                // rise together.
                nrPozycjiKaucjiPobranych = nrPozycjiKaucjiPobranych + 1;
                wartoscKaucjiPobranych += Math.Round((ilosc * cena), 2);
                ogolnaIloscPozycjiParagonu = ogolnaIloscPozycjiParagonu + 1;
            }
            if (tryb == TrybyKaucji.kaucjaStornoKaucjiPobranej)
            {
                // Storno subtracts the same rounded value that a take adds, but leaves the
                // taken-deposit counter as it is.
                wartoscKaucjiPobranych -= Math.Round((ilosc * cena), 2);
                ogolnaIloscPozycjiParagonu = ogolnaIloscPozycjiParagonu - 1;
            }
            if (tryb == TrybyKaucji.kaucjaWydana)
            {
                nrPozycjiKaucjiWydanych = nrPozycjiKaucjiWydanych + 1;
                wartoscKaucjiWydanych += Math.Round((ilosc * cena), 2);
                ogolnaIloscPozycjiParagonu = ogolnaIloscPozycjiParagonu + 1;
            }
            if (tryb == TrybyKaucji.kaucjaStornoKaucjiWydanej)
            {
                wartoscKaucjiWydanych -= Math.Round((ilosc * cena), 2);
                ogolnaIloscPozycjiParagonu = ogolnaIloscPozycjiParagonu - 1;
            }
            // Status is read after the bookkeeping, so the local totals change even when the
            // printer rejects the command.
            odczytajDle();
            odczytajStatusEnq();
            if (logIntoFile == true)
               log.zapiszDoLogu(" ------ " + System.DateTime.Now + " --------- | KONIEC OPAKOWANIE ------------------------------------------------------");
        }

        /// <summary>
        /// Pobranie i zwrócenie kaucji. Kompatybilność z Innova Mini
        /// </summary>
        /// <param name="tryb"></param>
        /// <param name="nazwa"></param>
        /// <param name="ilosc"></param>
        /// <param name="cena"></param>
        public void obsluzOpakowaniaInnova(TrybyKaucji tryb, string nazwa, Double ilosc, Double cena)
        {
            string sekwencja = "";

            if (logIntoFile == true)
                log.zapiszDoLogu(" -- " + System.DateTime.Now + " | opakowanie INNOVA ----------------------------------------");


            // Innova form: the tryb code and 1 as parameters, then "$d", the price, "/", the name
            // and the quantity, with a CR after each of the last two. Example: kaucjaWydana (10),
            // cena 0.5, nazwa "SKRZYNKA" and ilosc 1 give "10;1;$d0.50/SKRZYNKA", CR, "1.00", CR.
            sekwencja = cESC + cP + Convert.ToInt32(tryb) + ";1;$d" + kropka(cena) + "/" + nazwa + cCR + kropka(ilosc) + cCR;                

            if (logIntoFile == true)
                log.zapiszDoLogu(DateTime.Now + " | opakowanie ---> " + sekwencja);

            switch (standard)
            {
                case KodowanieZnakow.LatinII:
                case KodowanieZnakow.std_Mazovia:
                    wyslijSekwencjeZZakonczeniemMazovia(sekwencja);
                    break;
                case KodowanieZnakow.std_CP1250:
                    wyslijSekwencjeZZakonczeniem(sekwencja);
                    break;
            }

            // Same bookkeeping as obsluzOpakowania, so both deposit methods feed the deposit
            // fields of the closing overload.
            if (tryb == TrybyKaucji.kaucjaPobrana)
            {
                nrPozycjiKaucjiPobranych = nrPozycjiKaucjiPobranych + 1;
                wartoscKaucjiPobranych += Math.Round((ilosc * cena), 2);
                ogolnaIloscPozycjiParagonu = ogolnaIloscPozycjiParagonu + 1;
            }
            if (tryb == TrybyKaucji.kaucjaStornoKaucjiPobranej)
            {
                wartoscKaucjiPobranych -= Math.Round((ilosc * cena), 2);
                ogolnaIloscPozycjiParagonu = ogolnaIloscPozycjiParagonu - 1;
            }
            if (tryb == TrybyKaucji.kaucjaWydana)
            {
                nrPozycjiKaucjiWydanych = nrPozycjiKaucjiWydanych + 1;
                wartoscKaucjiWydanych += Math.Round((ilosc * cena), 2);
                ogolnaIloscPozycjiParagonu = ogolnaIloscPozycjiParagonu + 1;
            }
            if (tryb == TrybyKaucji.kaucjaStornoKaucjiWydanej)
            {
                wartoscKaucjiWydanych -= Math.Round((ilosc * cena), 2);
                ogolnaIloscPozycjiParagonu = ogolnaIloscPozycjiParagonu - 1;
            }
            odczytajDle();
            odczytajStatusEnq();
            if (logIntoFile == true)
                log.zapiszDoLogu(" ------ " + System.DateTime.Now + " | KONIEC OPAKOWANIE  innova ----------------------------------------------");
        }

        

        /// <summary>
        /// Zamknięcie paragonu dla kas innych niż POSNET (np. opw)
        /// </summary>
        /// <param name="kodKasyIKasjera"></param>
        /// <param name="nrSystemowy"></param>
        public void  zakonczParagon(string kodKasyIKasjera, string nrSystemowy)
        {
            string sekwencja = "";

            // Closes with the "1;0$e" header, the cashier code and a CR, then the receipt total
            // twice. Example: a total of 17 gives "17.00/17.00/".
            sekwencja = cESC + cP + "1;0$e" + kodKasyIKasjera + cCR +
                        kropka(wartoscParagonu, 2) + "/" +
                        kropka(wartoscParagonu, 2) + "/";       

            // Always sent through the CP1250 text sender, whatever standard is set.
            wyslijSekwencjeZZakonczeniem(sekwencja);

            // Read before the total is cleared. It sets _transakcjaOk from the printer's reply.
            pobierzStatusLBFSTRQ();

            // Only the total is cleared here. Counters and deposit totals stay until the next
            // rozpocznijParagon.
            wartoscParagonu = 0;

        }


        /// <summary>
        /// Closing command with payment forms and deposits. The current wartoscParagonu fills each
        /// selected payment field, so the sale methods must have run first to build it.
        /// </summary>
        public void  zakonczParagon(Double rabatNaCalosc, Int32 typRabatuNiezaleznego, string kodKasyIKasjera, Int32 jestGotowka, Int32 jestKarta, Int32 jestCzek, Int32 jestBon, string nrSystemowy, string numerKartyKlienta)
        {
            string sekwencja = "";
            string gotowka = "/0";
            string karta = "/0";
            string czek = "/0";
            string bon = "/0";

            // Each selected payment form receives the full total, so selecting two forms sends the
            // total in both fields. Unselected forms send "/0".
            if (jestGotowka == jestWplataGotokowa)
                gotowka = "/" + kropka(wartoscParagonu, 2);

            if (jestKarta == jestZaplataKarta)
                karta = "/" + kropka(wartoscParagonu, 2);

            if (jestCzek == jestZaplataCzekiem)
                czek = "/" + kropka(wartoscParagonu, 2);

            if (jestBon == jestZaplataBonem)
                bon = "/" + kropka(wartoscParagonu, 2);


            string strRabatNaCalosc = "";



            if (rabatNaCalosc > 0)
                strRabatNaCalosc = rabatNaCalosc + ";";

            // Layout: a header with the discount type and the four payment flags, then "$x", the
            // cashier code, "#" and the system number, and the card number, each ended by CR.
            // Seven more CRs follow, then the total, the absolute discount, the four payment
            // amounts, the taken and returned deposit totals, and "/0/". Example: total 17, cash
            // only, no discount and no deposits give "17.00/0/17.00/0/0/0/0/0/0/".
            sekwencja = cESC + cP + "2;0;0;" + typRabatuNiezaleznego + ";" + jestGotowka + ";" + jestKarta + ";" + jestCzek + ";" + jestBon + ";0;0;0" +
                        " $x " + kodKasyIKasjera + cCR + "#" + nrSystemowy + cCR + numerKartyKlienta + cCR +
                        cCR + cCR + cCR + cCR + cCR + cCR + cCR + kropka(wartoscParagonu, 2) + "/"
                        + Math.Abs(rabatNaCalosc) + gotowka + karta + czek + bon + "/" + wartoscKaucjiPobranych.ToString().Replace(",", ".") +
                        "/" + wartoscKaucjiWydanych.ToString().Replace(",", ".") + "/0/"
                        ;


            // Sent through the CP1250 text sender regardless of standard. The discount and deposit
            // values use plain ToString, so a value like 1.5 goes out as "1.5" rather than with
            // two decimals.
            wyslijSekwencjeZZakonczeniem(sekwencja);



            // Here the total is cleared before the status read, the reverse of the simpler
            // overload. The read does not use the total.
            wartoscParagonu = 0;

           pobierzStatusLBFSTRQ();

        }

        /// <summary>
        /// Cancel whole receipt to be printed.
        /// </summary>
        public  void anulujParagon()
        {
            // The cancel command is framed with a checksum, but no status read follows, so the
            // flags keep their previous values.
            string sekwencja = cESC + cP + " 0 $e ";
            wyslijSekwencjeZZakonczeniem(sekwencja);

            if (logIntoFile == true)
                log.zapiszDoLogu(DateTime.Now + " |---> Anulacja paragonu");
        }

        /// <summary>
        /// Storno currently selled item.
        /// </summary>
        /// <param name="nrPozycji"></param>
        /// <param name="nazwa"></param>
        /// <param name="jm"></param>
        /// <param name="ilosc"></param>
        /// <param name="stawka"></param>
        /// <param name="cena"></param>
        /// <param name="rabatProcent"></param>
        public  void  stornujTowar(Int32 nrPozycji, string nazwa, string jm, Double ilosc, string stawka, Double cena, Double rabatProcent)
        {
            string sekwencja = "";
            string modyfikatorAdnotacja = "";
            string adnotacjaOProcentachRabatu = "";
            // The unit goes out untrimmed here.
            string miara = jm;

            if (logIntoFile == true)
                log.zapiszDoLogu(" ------ " + System.DateTime.Now + " --------- | STORNO TOWARU ----------------------------------------------------------------");


            if (rabatProcent != 0)
            {
                modyfikatorAdnotacja = "2;9 ";
                adnotacjaOProcentachRabatu = " /" + Math.Abs(rabatProcent).ToString().Replace(",", ".");

                double wartoscTowaruPrzedRbatem;
                double wartoscTowaruPoRabacie;

                wartoscTowaruPrzedRbatem = ilosc * cena;
                wartoscTowaruPoRabacie = wartoscTowaruPrzedRbatem - (wartoscTowaruPrzedRbatem * Math.Abs(rabatProcent) / 100);

                // Subtracts exactly what sprzedajTowar added for the same arguments, for example
                // 17.00 for 2 × 10 at 15%, so a matching storno brings the total back.
                wartoscParagonu -= Math.Round((wartoscTowaruPrzedRbatem - (wartoscTowaruPrzedRbatem - wartoscTowaruPoRabacie)), 2);

                if (logIntoFile == true)
                    log.zapiszDoLogu(DateTime.Now + " | wartoscTowaruPrzedRbatem ---> " + wartoscTowaruPrzedRbatem);
                if (logIntoFile == true)
                   log.zapiszDoLogu(DateTime.Now + " | wartoscTowaruPoRabacie ---> " + wartoscTowaruPoRabacie);
            }
            else
            {
                wartoscParagonu -= Math.Round((ilosc * cena), 2);
            }

            // A storno line is sent with position 0 (" 0;") instead of nrPozycjiParagonu.
            // Otherwise the fields follow the discounted sale form, with the same quantity, unit,
            // price, gross and discount fields.
            sekwencja = cESC + cP + " 0;" + modyfikatorAdnotacja + "$l " +
                        nazwa + cCR +
                        ilosc.ToString().Replace(",", ".") + " " +
                        miara + cCR +
                        stawka + "/" +
                        kropka(cena,2) + "/" +
                        kropka((ilosc * cena),2) + 
                        adnotacjaOProcentachRabatu + "/";

            if (logIntoFile == true)
                log.zapiszDoLogu(DateTime.Now + " | stornuj towar ---> " + sekwencja);


            switch (standard)
            {
                case KodowanieZnakow.LatinII:
                case KodowanieZnakow.std_Mazovia:
                    wyslijSekwencjeZZakonczeniemMazovia(sekwencja);
                    break;
                case KodowanieZnakow.std_CP1250:
                    wyslijSekwencjeZZakonczeniem(sekwencja);
                    break;
            }
          

          
            
            // The position number still advances by one, while the net line count drops and the
            // storno count rises.
            nrPozycjiParagonu = nrPozycjiParagonu + 1;

            ogolnaIloscPozycjiParagonu = ogolnaIloscPozycjiParagonu - 1;
            ogolnaIloscPozycjiWystornowanych = ogolnaIloscPozycjiWystornowanych + 1;

            odczytajDle();

            odczytajStatusEnq();
           
            if (logIntoFile == true)
                log.zapiszDoLogu(" ------ " + System.DateTime.Now + " --------- | KONIEC STORNA ----------------------------------------------------------------");
        }


        
        public  void  dodatkowaStopkaZKartaKlienta(string numerKarty)
        {
            // Adds a footer line carrying the customer card number through the CP1250 sender. No
            // status read follows.
            string sekwencja = cESC + cP + "20;6" + " $z " + numerKarty + cCR;


            wyslijSekwencjeZZakonczeniem(sekwencja);


            if (logIntoFile == true)
               log.zapiszDoLogu(DateTime.Now + " | numer karty klienta ---> " + sekwencja);
        }


        

        /// <summary>
        /// Read printer's status buffer LBSTRQ
        /// </summary>
        /// <returns></returns>
        public byte odczytajDle()
        {
            // DLE goes out raw, with no checksum and no ESC backslash, although WriteLine still
            // appends the port's NewLine.
            string sekwencja = cDLE;

            if (logIntoFile == true)
                log.zapiszDoLogu(DateTime.Now + " | wysyłam DLE ---> " + sekwencja);

            wyslijSekwencjeCzysta(sekwencja);
            // The printer gets timeOutDLE milliseconds to answer before the read.
            Thread.Sleep(timeOutDLE);

            int bufferWielkosc = sp.ReadBufferSize;
            byte[] output = new byte[bufferWielkosc];

            // Read waits for at least one byte, and no ReadTimeout is set here, so it blocks until
            // a byte arrives. Only the first received byte is used, and any extra bytes taken in
            // the same read are dropped.
            sp.Read(output, 0, output.Length);

            //sysbol odczytany z bufera
            byte odczytSymbol = output[0];
            //tablica 8 bitow 
            BitArray tablicaBit = new BitArray(new[] { odczytSymbol });

            if (logIntoFile == true)
                log.zapiszDoLogu(DateTime.Now + " | DLE bufor powrót ---> " + tablicaBit.ToString());
                

            // BitArray index 0 is the least significant bit. Bit 0 is the mechanism error, bit 1
            // paper out, and bit 2 online. Example: 0x04 gives online only, and 0x06 gives paper
            // out and online.
            if (tablicaBit[0] == true)
            {
                dle_BladMechanizmuSterownika = true;
            }
            else
            {
                dle_BladMechanizmuSterownika = false;
            }

            if (tablicaBit[1] == true)
            {
                dle_BrakPapieru = true;
            }
            else
            {
                dle_BrakPapieru = false;
            }

            if (tablicaBit[2] == true)
            {
                dle_OnLine = true;
            }
            else
            {
                dle_OnLine = false;
            }

            // The raw byte is returned so callers can test bits other than the three stored above.
            return odczytSymbol;
        }
        

        /// <summary>
        /// Read statusbuffer
        /// ENQ
        /// </summary>
        public void odczytajStatusEnq()
        {
            string sekwencja = cENQ;
            Byte sts = 0;

            if (logIntoFile == true)
                log.zapiszDoLogu(DateTime.Now + " | sending ENQ           ---> " + sekwencja);
            wyslijSekwencjeCzysta(sekwencja);

            // After 100 ms, ReadByte takes a single status byte and blocks until one arrives.
            System.Threading.Thread.Sleep(100);

            sts = (Byte)(sp.ReadByte());
            if (logIntoFile == true)
                log.zapiszDoLogu(DateTime.Now + " | STS ENQ->bufor back <--- " + sts );
           
            BitArray bts = new BitArray(new byte[] { sts });
            
            // Bit 2 of the ENQ byte means the last command was accepted. Example: 0x04 sets
            // enq_RozkazPoprawny and leaves the fiscal flag true.
            if (bts[2] == true)
            {
                enq_RozkazPoprawny = true;
            }
            else
            {
                enq_RozkazPoprawny = false;
            }

            // Bit 3 chooses between training and fiscal printing, and the two fields are always
            // set to opposite values.
            if (bts[3] == true)
            {
                enq_drukTrybSzkoleniowy = true;
                enq_drukTrybFiskalny = false;
            }
            else
            {
                enq_drukTrybSzkoleniowy = false;
                enq_drukTrybFiskalny = true;
            }

            if (this.enq_RozkazPoprawny == false)
            {
                // On rejection the error number is fetched. A positive number indexes bledy
                // directly. 0 (parse failure) and -1 (no "#E" in the reply) both map to entry 300.
                int nrBledu = this.getLBERNRQstatus();
                if (nrBledu > 0)
                {
                    bladRozkazu = bledy[nrBledu];
                }
                else
                {
                    bladRozkazu = bledy[300];
                }
            }
            else
            {
                bladRozkazu = "";
            }
        }


        /// <summary>
        /// Send command CAN to Printer
        /// CAN
        /// </summary>
        public void wyslijCAN()
        {
            // CAN goes out raw through WriteLine, with no checksum and no status read.
            string sekwencja = cCAN;

            if (logIntoFile == true)
                log.zapiszDoLogu(DateTime.Now + " | wysyłam CAN ---> " + sekwencja);
            wyslijSekwencjeCzysta(sekwencja);
        }

        /// <summary>
        /// Send command LBERNRQ to Printer
        /// ESC P 0 # n ESC \
        /// </summary>
        public int getLBERNRQstatus()
        {
            int bledyAttr=0;
            // ESC backslash is appended by hand and no checksum is added, so this goes through the
            // raw sender.
            string sekwencja = cESC + cP + "0#n" + cESC + cUKOSNIK;

            if (logIntoFile == true)
                log.zapiszDoLogu(DateTime.Now + " | STS LBERNRQ  ---> " + sekwencja);

            wyslijSekwencjeCzysta(sekwencja);

            // Waits 300 ms, then keeps reading in 50 ms steps until a round finds nothing, so a
            // reply that arrives in pieces is joined. tmp starts as " " so the loop runs at least
            // once.
            Thread.Sleep(300);
            string bufor = "";
            string tmp = " ";
            while (tmp != "")
            {
                tmp = sp.BytesToRead > 0 ? sp.ReadExisting() : string.Empty; // Mono's ReadExisting blocks on an empty port.
                Thread.Sleep(50);
                bufor = bufor + tmp;
            }

            string nrBledu="";

            try
            {
                // The number is the text between the last "#E" and the last ESC. Example: "#E12"
                // followed by ESC and backslash gives 12. If ESC comes before "#E", or the text is
                // not numeric, the exception handler returns 0.
                int indexA = bufor.LastIndexOf("#E");
                int indexB = bufor.LastIndexOf(cESC);
                if (indexA > -1)
                {
                    nrBledu = bufor.Substring(indexA + 2, indexB - indexA - 2);
                    bledyAttr = Int32.Parse(nrBledu);    
                }
                else
                {
                    // -1 tells odczytajStatusEnq that no "#E" was present, and it shows entry 300
                    // for that case.
                    bledyAttr = -1;
                }
                
                
                
            }
            catch (Exception)
            {
                nrBledu = "0";
                bledyAttr = 0;
            }

            if (logIntoFile == true)
                log.zapiszDoLogu(DateTime.Now + " | STS LBERNRQ  <--- " + bufor);
            

            return bledyAttr;

        }


        /// <summary>
        /// Polecenie zwraca status systemu fiskalnego (obecność i status w.w elementów).
        /// ESC P 0 #s 
        /// </summary>
        public Int32 pobierzStatusLBFSTRQ()
        {
            // The return value stays 0 in every case. The outcome of the query goes to
            // _transakcjaOk.
            Int32 retErr = 0;

            string sekwencja = cESC + cP + "0#s";

            // Unlike the error-number query, this command is framed with a checksum.
            wyslijSekwencjeZZakonczeniem(sekwencja);

            if (logIntoFile == true)
                log.zapiszDoLogu(DateTime.Now + " | STS LBFSTRQ  ---> " + sekwencja);

            _czytam = true;

            string bufor = "";
            string tmp = " ";

            // Waits timeOutLBFSTRQ once, then reads until the first empty read, with no pause
            // between reads. Data arriving after that stays in the port buffer for the next
            // reader.
            Thread.Sleep(timeOutLBFSTRQ);

            while (_czytam == true)
            {
                tmp = sp.BytesToRead > 0 ? sp.ReadExisting() : string.Empty; // Mono's ReadExisting blocks on an empty port.
                bufor = bufor + tmp;
                if (string.Empty == tmp)
                {
                    _czytam = false;
                }
            } // read from buffer      

            // Example: a reply "a;b;c;1;d" splits into five fields, and the fourth, "1", sets
            // _transakcjaOk.
            string[] bufStsLBFSTRQ = bufor.Split(';');

            // The fourth ';'-separated field of the reply decides _transakcjaOk; the value 1 means
            // true. A short reply or a non-numeric field leaves it false.
            int stsTransakcji;
            if (bufStsLBFSTRQ.Length > 3 && Int32.TryParse(bufStsLBFSTRQ[3], out stsTransakcji) && stsTransakcji == 1)
            {
                _transakcjaOk = true;
            }
            else
            {
                _transakcjaOk = false;
            }


            if (logIntoFile == true)
                log.zapiszDoLogu(DateTime.Now + " | STS LBERNRQ  <--- " + bufor);

            return retErr;

        }

        

        /// <summary>
        /// An unknown byte leaves formaPlatnosciAktualnegoParagonu unchanged.
        /// </summary>
        public  void  ustalFormePlatnosci(byte forma)
        {
            byte rodzajFormyPlatnosci = forma;
            switch (rodzajFormyPlatnosci)
            {
                case (payment_cash):
                    formaPlatnosciAktualnegoParagonu = payment_cash;
                    break;
                case (payment_creditCard):
                    formaPlatnosciAktualnegoParagonu = payment_creditCard;
                    break;
                case (forma_Czek):
                    formaPlatnosciAktualnegoParagonu = forma_Czek;
                    break;
                case (forma_Bon):
                    formaPlatnosciAktualnegoParagonu = forma_Bon;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Send command LBSPDCTL - Poleca otworzyć szufladę kasy.
        /// ESC P 1 $ d (sekwencja otwierająca szufladę kasową)
        /// </summary>
        public  void  OtworzSzuflade()
        {
            // The drawer command is followed by DLE and ENQ reads, so the flags show whether it
            // was accepted.
            string sekwencja = cESC + cP + "1" + "$d";

            wyslijSekwencjeZZakonczeniem(sekwencja);
            odczytajDle();
            odczytajStatusEnq();
        }

        /// <summary>
        /// Send command LBDLYRPT for dayly report into Printer
        /// </summary>
        public  void  drukujRaportDobowy(int dzien, int miesiec, int rok)
        {
            string sekwencja;
            // The year is cut to its last two digits, so 2024 becomes "24", and a year below 1000
            // makes Substring throw ArgumentOutOfRangeException. Month and day are not padded.
            // Example: 5 January 2024 gives "1;24;1;5#r".
            sekwencja = cESC + cP + "1;" + rok.ToString().Substring(2, 2) + ";" + miesiec + ";" + dzien + "#r";

            wyslijSekwencjeZZakonczeniem(sekwencja);
            odczytajDle();
            odczytajStatusEnq();
        }

        /// <summary>
        /// Send command LBDLYRPT for dayly report into Printer
        /// </summary>
        public  void  drukujRaportDobowy()
        {
            string sekwencja;
            // Daily report without a date, framed the same way and followed by the same status
            // reads.
            sekwencja = cESC + cP + "#r";

            wyslijSekwencjeZZakonczeniem(sekwencja);
            odczytajDle();
            odczytajStatusEnq();
        }

        /// <summary>
        /// Send command LBPRDRPT for period report into Printer
        /// </summary>
        public  void  drukujRaportOkresowy(Int32 rokP, Int32 miesiacP, Int32 dzienP, Int32 rokK, Int32 miesiacK, Int32 dzienK)
        {
            Int32 wlaczOpisyRaportu = 0;

            string sekwencja;
            // Both years are cut to two digits as in the dated daily report, and the
            // report-description flag is fixed at 0. Example: 5 to 31 January 2024 gives
            // "24;1;5;24;1;31;0;#o".
            sekwencja = cESC + cP + rokP.ToString().Substring(2, 2) + ";" +
                miesiacP + ";" +
                dzienP + ";" +
                rokK.ToString().Substring(2, 2) + ";" +
                miesiacK + ";" +
                dzienK + ";" +
                wlaczOpisyRaportu +
                ";#o";

            wyslijSekwencjeZZakonczeniem(sekwencja);
            odczytajDle();
            odczytajStatusEnq();
        }

        /// <summary>
        /// ESC P 50 #s
        /// Odesłanie stringa będącego ostatnim numerem dokumentu
        /// </summary>
        public  string odeslijNumerOstatniegoDokumentu()
        {
            string odczytano_podczas_parsowania = "";

            string cDLE_k = cESC + cP + " 50 #s";

            // Sent with a checksum. The reply is read once, after the DLE timeout.
            wyslijSekwencjeZZakonczeniem(cDLE_k);

            if (logIntoFile == true)
                log.zapiszDoLogu(DateTime.Now + " | STS LBDOCNO  ---> " + cDLE_k);

            Thread.Sleep(timeOutDLE);

            int bufferWielkosc = sp.ReadBufferSize;
            // Only what has arrived after timeOutDLE is taken. If the reply arrives later, the
            // parse below fails and "" is returned.
            string output = sp.BytesToRead > 0 ? sp.ReadExisting() : string.Empty; // Mono's ReadExisting blocks on an empty port.

            int i; int j;
            try
            {
                i = output.IndexOf("X");  //po tym podmieniajac bedzie nr faktury
                // The number is the text between the first "X" and the next "/", so "X0123/" gives
                // "0123". With no "X", i is -1, the search starts at 0, and everything before the
                // first "/" is returned. With no "/" after it, Substring throws and "" is
                // returned.
                j = output.IndexOf("/", i + 1);
                odczytano_podczas_parsowania = output.Substring(i + 1, j - i - 1); 
            }
            catch (Exception)
            {
                odczytano_podczas_parsowania = "";
            }
            return odczytano_podczas_parsowania;
        }

        /// <summary>
        /// Paynet
        /// </summary>
        public  void  wydrukujPotwierdzenieZaplatyKarta(string nrDowoduSprzedazy, string nrTransakcji, string nrKartyKlienta, Double wartosc_brutto)
        {
            string sekwencja = "";
            // An opening "0;22;0 $w" line, three lines tagged 22;1, 22;8 and 22;10 carrying the
            // receipt number, the card number and the amount, and a closing "1;22;0;0 $w". Each is
            // framed separately and no status read follows. The amount uses plain ToString, so its
            // separator follows the current culture.
            sekwencja = cESC + cP + "0;22;0 $w";
            wyslijSekwencjeZZakonczeniem(sekwencja);
            sekwencja = cESC + cP + "22;1 $w PARAGON: " + nrDowoduSprzedazy;
            wyslijSekwencjeZZakonczeniem(sekwencja);
            sekwencja = cESC + cP + "22;8 $w " + nrKartyKlienta;
            wyslijSekwencjeZZakonczeniem(sekwencja);
            sekwencja = cESC + cP + "22;10 $w " + wartosc_brutto + " zł";
            wyslijSekwencjeZZakonczeniem(sekwencja);

            sekwencja = cESC + cP + "1;22;0;0 $w";
            wyslijSekwencjeZZakonczeniem(sekwencja);
        }

        /// <summary>
        /// Calculate kontrol sum of whole message sended into or recived from the Printer
        /// </summary>
        /// <param name="sekwencja"></param>
        /// <returns></returns>
        public  string sumaKontrolna(string sekwencja)
        {
           
            // Example: ESC P "AB" gives 255 ^ 0x41 ^ 0x42 = 0xFC, returned as "FC".
            // BitConverter.ToString of one byte always gives two uppercase hex digits, so 0x0A
            // becomes "0A".
            byte sumaKontrolnaByte = 255;
            byte[] sumaKontrolnaDoZwrotu = new byte[1];

            Byte[] tabelaBajtow = Encoding.GetEncoding(1250).GetBytes(sekwencja);

            for (int i = 2; i < sekwencja.Length; i++)
            {
                // XOR of every byte from index 2 on, starting at 255; the first two bytes (ESC and
                // P) are skipped. The loop bound is the string length, so it assumes one byte per
                // character under CP1250.
                sumaKontrolnaByte = sumaKontrolnaByte ^= tabelaBajtow[i];
            }

            sumaKontrolnaDoZwrotu[0] = sumaKontrolnaByte;

            return (BitConverter.ToString(sumaKontrolnaDoZwrotu)); 
        }

        /// <summary>
        /// This is the main metod. It sends the byte[] array of ASCCI texts / commands to the printer
        /// </summary>
        /// <param name="sekwencja"></param>
        private  void  wyslijSekwencjeCzysta(string sekwencja)
        {
            if (logIntoFile == true)
                log.zapiszDoLogu(DateTime.Now + " | wyslijSekwencjeCzysta ---> " + sekwencja);

            // Raw sender: no checksum and no ESC backslash. WriteLine encodes with the port's
            // CP1250 encoding and appends its NewLine.
            sp.WriteLine(sekwencja);
        }

        /// <summary>
        /// This method is used for messegae preparing. too adds the end characters of the command. 
        /// It hust cakll the ecistence method to to send the data to the printer
        /// </summary>
        /// <param name="sekwencja"></param>
        private  void  wyslijSekwencjeZZakonczeniem(string sekwencja)
        {
            //1. obliczenia
            string suma;

            //2. składanie komendy
            string msg;

            msg = "";
            string komenda = "";

            komenda = sekwencja;

            // The checksum covers only the bare command, from the character after ESC P onward.
            suma = this.sumaKontrolna(komenda);

            // The frame is command, two hex digits, then ESC backslash. WriteLine then adds the
            // port's NewLine after it.
            msg = komenda + suma + cESC + cUKOSNIK;

            sp.WriteLine(msg);

            if (logIntoFile == true)
                log.zapiszDoLogu(DateTime.Now + " | wyslijSekwencjeZZakonczeniem ---> " + msg.Replace(cESC, "[ESC]").Replace(cDLE, "[DLE]").Replace(cCR, "[CR]"));
        }

        /// <summary>
        /// Same as in a previous method but only Mazovia surrounding strings are processed.
        /// </summary>
        /// <param name="sekwencja"></param>
        private void wyslijSekwencjeZZakonczeniemMazovia(string sekwencja)
        {
            // LatinII encodes with code page 852. std_Mazovia starts from Encoding.Default and
            // rewrites single bytes below, so the table only works when Default is a single-byte
            // code page that produces the listed values.
            Byte[] msg = (standard == KodowanieZnakow.LatinII ? Encoding.GetEncoding(852) : Encoding.Default).GetBytes(sekwencja);

            // The standard check is part of the loop condition, so LatinII bytes are never
            // rewritten. Bytes not in the table pass through unchanged.
            for (int i = 0; standard == KodowanieZnakow.std_Mazovia && i < msg.Length; i++)
            {
                byte byteznaku = msg[i];

                switch (byteznaku)
                {
                    case 185: msg[i] = 134; break;      //ą
                    case 230: msg[i] = 141; break;      //ć
                    case 179: msg[i] = 146; break;      //ł
                    case 156: msg[i] = 158; break;      //ś
                    case 191: msg[i] = 167; break;      //ż
                    case 159: msg[i] = 166; break;      //ź
                    case 163: msg[i] = 156; break;      //Ł
                    case 175: msg[i] = 161; break;      //Ż
                    case 140: msg[i] = 152; break;      //Ś
                    case 143: msg[i] = 160; break;      //Ź
                    case 165: msg[i] = 143; break;      //Ą
                    case 209: msg[i] = 165; break;      //Ń
                    case 211: msg[i] = 163; break;      //Ó
                    case 202: msg[i] = 144; break;      //Ę
                    case 198: msg[i] = 149; break;      //Ć
                    case 243: msg[i] = 162; break;      //ó
                    case 234: msg[i] = 145; break;    //ę
                    case 241: msg[i] = 164; break;    //ń
                    default: break;
                }
            }

            //Suma kontrolna liczona z przekodowanych bajtów.
            byte sumaKontrolnaByte = 255;

            // The checksum is taken over the rewritten bytes, with the same 255 start and the same
            // first-two-bytes skip as sumaKontrolna.
            for (int i = 2; i < msg.Length; i++)
            {
                sumaKontrolnaByte = sumaKontrolnaByte ^= msg[i];
            }

            byte[] sumaByte = new byte[2];
            // ToString("X") has no padding, so it yields one hex digit for values below 16 and two
            // otherwise.
            sumaByte = Encoding.Default.GetBytes(sumaKontrolnaByte.ToString("X"));

            if (logIntoFile == true)
                log.zapiszDoLogu(DateTime.Now + " | bSuma.    ---> " + sumaKontrolnaByte.ToString("X"));

            byte[] msgTmp = new byte[msg.Length + 4];

            int a = 0;

            for (a = 0; a < msg.Length; a++)
            {
                msgTmp[a] = msg[a];
            }

            // A single digit gets a leading '0' (byte 48), so the frame always carries two digits.
            // Example: 0x0A gives "A", which is sent as "0A". ESC and backslash follow, matching
            // the text sender's frame.
            if (sumaByte.Length > 1)
            {
                msgTmp[a] = sumaByte[0];
                msgTmp[a + 1] = sumaByte[1];
                msgTmp[a + 2] = ESC;
                msgTmp[a + 3] = UKOSNIK;
            }
            else
            {
                msgTmp[a] = 48;
                msgTmp[a + 1] = sumaByte[0];
                msgTmp[a + 2] = ESC;
                msgTmp[a + 3] = UKOSNIK;
            }

            if (logIntoFile == true)
                log.zapiszDoLogu(DateTime.Now + " | wyslijSekwencjeZZakonczeniemMazovia ---> " + Encoding.Default.GetString(msgTmp).Replace(cESC, "[ESC]").Replace(cDLE, "[DLE]").Replace(cCR, "[CR]"));

            // Sent with Write, so unlike the text senders no NewLine follows the frame.
            sp.Write(msgTmp, 0, msgTmp.Length);

        }


        /// <summary>
        /// Ustawiania parametru obsługi błędów. Sprzedaż mimo ewentualnych błędów
        /// ESC P 3 #e
        /// </summary>
        public  void  ustawObslugeBledow()
        {
            // Framed through the CP1250 text sender. No status read follows, so a rejection shows
            // up only at a later ENQ.
            string sekwencja = cESC + cP + " 3 #e";
            wyslijSekwencjeZZakonczeniem(sekwencja);
        }

        /// <summary>
        /// Ustawiania parametru obsługi błędów. Włączenie blokady sprzedaży
        /// ESC P 1 #e
        /// </summary>
        public  void  ustawObslugeBledow2()
        {
            // Same framing as ustawObslugeBledow, with parameter 1 instead of 3.
            string sekwencja = cESC + cP + " 1 #e";
            wyslijSekwencjeZZakonczeniem(sekwencja);
        }

        /// <summary>
        /// Read the status of the last error
        /// </summary>
        /// <returns></returns>
        public  int odczytajStatusOstatniegoBledu()
        {
            // Uses "#n" without the leading 0 of getLBERNRQstatus, goes out raw without a
            // checksum, and has ESC backslash appended by hand.
            string sekwencja = cESC + cP + "#n" + cESC + cUKOSNIK;
            wyslijSekwencjeCzysta(sekwencja);

            string bufor = "";
            string tmp = " ";
            Thread.Sleep(100);
            // After an initial 100 ms, reads repeat in 30 ms steps until one finds nothing, and
            // the pieces are joined.
            while (tmp != string.Empty)
            {
                tmp = sp.BytesToRead > 0 ? sp.ReadExisting() : string.Empty; // Mono's ReadExisting blocks on an empty port.
                Thread.Sleep(30);
                bufor = bufor + tmp;
            }

            int returnBledy = 0;

            try
            {
                // Takes the three characters after the last "#E" and strips ESC and backslash, so
                // one- or two-digit numbers followed by ESC parse correctly. Any failure, including a
                // short buffer, yields 300, the parse-error entry.
                returnBledy = Int32.Parse(bufor.Substring(bufor.LastIndexOf("#E") + 2, 3).Replace(cESC, "").Replace(cUKOSNIK, ""));
            }
            catch 
            {
                returnBledy = 300;
            }

            return returnBledy;
        }

        /// <summary>
        /// Close the port 
        /// </summary>
        public void zamknijPort()
        {
            // A failing Close is caught. In both paths the log file is closed when logging is on.
            try
            {
                sp.Close();

                if (logIntoFile == true)
                {
                    log.zapiszDoLogu(DateTime.Now + " |---> Port closed/Zamknięcie portu");
                    log.zamknijPlikLogu();
                }
            
            }
            catch(Exception e)
            {
                if (logIntoFile == true)
                {
                    log.zapiszDoLogu(DateTime.Now + " |---> Zamknięcie portu niemożliwe. Powód: " + e.Message);
                    log.zamknijPlikLogu();
                }

            }
           
        }

        /// <summary>
        /// Formats the value rounded to two decimal places with a dot as separator.
        /// </summary>
        /// <param name="wartosc"></param>
        /// <returns></returns>
        private string kropka(Double wartosc)
        {
            // Example: 3.456 rounds to 3.46 and is sent as "3.46" whether the current culture
            // formats it with a comma or a dot.
            return Math.Round(wartosc, 2).ToString("0.00").Replace(",", ".").Trim();
        }

        /// <summary>
        /// Formats the value rounded to the given decimal places with a dot as separator.
        /// </summary>
        /// <param name="wartosc"></param>
        /// <param name="ileMiejscDziesietnych"></param>
        /// <returns></returns>
        private string kropka(Double wartosc, Int32 ileMiejscDziesietnych)
        {
            // The format is always "0.00", so fewer places still print two decimals: kropka(1.26,
            // 1) rounds to 1.3 and gives "1.30". More than two places are rounded first and then
            // cut back to two digits by the format.
            return Math.Round(wartosc, ileMiejscDziesietnych).ToString("0.00").Replace(",", ".").Trim();
        }


        /// <summary>
        /// Constarctor with parameters: 
        /// parametr1: is the type of national chars protocol. Possible types are Mazovia (old ones) or CP1250 (new ones using in Windows systems). User have to check if his/her printer supports the utf-8 (CP1250). 
        /// This parameter is the establish the rules for chars surroundings before they will be send to the printer while printing
        /// 
        /// parameter2: bool (true or false). If you want to log every printer's operations into text file type true. Transactions are saving in each day of the year.
        /// </summary>
        /// <param name="standardKodowaniaPolskichZnakow"></param>
        /// <param name="czyLogowacDoPliku"></param>
        public PosnetThermal(KodowanieZnakow standardKodowaniaPolskichZnakow, bool czyLogowacDoPliku)
        {
            // The error table is filled first. The encoding standard is fixed here, and the log
            // object exists only when logging is requested.
            this.initErrorArray();
            this.standard = standardKodowaniaPolskichZnakow;
            this.logIntoFile = czyLogowacDoPliku;
            if (this.logIntoFile == true)
                this.log = new obslugaLogu();
        }

        /// <summary>
        /// Podłączanie do portu COM
        /// </summary>
        public void podlaczDoPortu(string com, Int32 predkosc, Parity parzystosc, Int32 bityDanych, StopBits bityStopu)
        {
            // Any exception while creating, opening or configuring the port lands in the catch
            // below. It sets locCzyPortOtwarty to false and stores the message in _ostatniBlad.
            try
            {
                    sp = new SerialPort(com, predkosc, parzystosc, bityDanych);
                    sp.Encoding = Encoding.GetEncoding(1250); // text sent with WriteLine goes out as the CP1250 bytes sumaKontrolna sums
                
                //  Open port
                    sp.Open();
                
                    // Handshake is set after Open, which SerialPort allows on an open port.
                    // XOnXOff flow control is in effect for every later write.
                    // Mono's SerialPort throws NotImplementedException on DiscardNull = true; the port works without it.
                    try { sp.DiscardNull = true; } catch (NotImplementedException) { }
                    sp.Handshake = Handshake.XOnXOff;
                    // These success markers are set only after Open and the settings above have
                    // all succeeded.
                    locCzyPortOtwarty = true;

                    _ostatniBlad = "";

                    if (this.logIntoFile == true)
                        log.zapiszDoLogu(" ------ " + DateTime.Now + " UDANE PODŁĄCZENIE DO PORTU ");

            }
            catch (Exception exc)
            {
                locCzyPortOtwarty = false;
                _ostatniBlad = exc.Message + "\n" + exc.InnerException;

                if (this.logIntoFile == true)
                    log.zapiszDoLogu(" ------ " + DateTime.Now + " Nie można nawiązać komunikacji na porcie " + com + "!!!\nPrzyczyna: " + _ostatniBlad);
            }

         
        }

}
}
