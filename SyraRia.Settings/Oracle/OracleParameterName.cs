/*
 * Defines a single static class of public string constants that hold the exact
 * procedure-parameter, cursor and column names the program sends to or reads from the database.
 * The class has no logic, no state and no required call order: callers write
 * OracleParameterName.Member and receive a compile-time string. Because every member is const, the
 * C# compiler copies each value into every assembly that uses it, so a changed value reaches
 * another assembly only after that assembly is rebuilt. Several members share one value, and many
 * differ from a neighbour by a single character, so the value decides what is sent, not the
 * identifier.
 */
namespace SyraRia.Settings.Oracle
{
    /// <summary>
    /// Constantes con los nombres de los parámetros en el PL/SQL
    /// </summary>
    public static class OracleParameterName
    {
        /// <summary>
        /// Each value is the exact text passed as a parameter or column name, so spelling, case and
        /// accents must match the database object character for character. Usually the value
        /// repeats the identifier, but several members below do not, and those are the ones to
        /// check before editing.
        /// </summary>
        public const string P_C_DATOS_PERITAJE = "P_C_DATOS_PERITAJE";
        /// <summary>
        /// The P_C_DATOS_ members in this run differ only after the shared prefix. Choosing the
        /// neighbour above or below still compiles and simply names another parameter, so check the
        /// suffix against the procedure signature when copying a binding.
        /// </summary>
        public const string P_C_DATOS_AFILIADO = "P_C_DATOS_AFILIADO";
        public const string P_C_DATOS_COMPIN = "P_C_DATOS_COMPIN";
        public const string P_C_DATOS_PENSIONES = "P_C_DATOS_PENSIONES";
        public const string P_C_DATOS_OCM = "P_C_DATOS_OCM";
        public const string P_C_DATOS_PRESTACIONES = "P_C_DATOS_PRESTACIONES";
        public const string P_C_DATOS_PATLABORAL = "P_C_DATOS_PATLABORAL";
        public const string P_C_DATOS_LICENCIA_MEDICA = "P_C_DATOS_LICENCIA_MEDICA";
        /// <summary>
        /// P_C_DATOS_ARRAY_PERIODO, P_C_DATOS_ARRAY_DETALLE_HABER and P_C_DATOS_ARCHIVOS_ADJUNTOS
        /// each have a shorter twin without DATOS_ further down: P_C_ARRAY_PERIODO,
        /// P_C_ARRAY_DETALLE_HABER and P_C_ARCHIVOS_ADJUNTOS. The twins are separate strings, so a
        /// binding made under one form does not match a parameter declared with the other.
        /// </summary>
        public const string P_C_DATOS_ARRAY_PERIODO = "P_C_DATOS_ARRAY_PERIODO";
        /// <summary>
        /// This value ends in ANTER and is exactly 30 characters: P_C_ (4) + DATOS_ (6) + ARRAY_
        /// (6) + LICENCIA_ (9) + ANTER (5). The later P_C_ARRAY_LICENCIA_ANTERIOR spells the word
        /// out in 27 characters. The two are different names, and neither can be turned into the
        /// other by editing.
        /// </summary>
        public const string P_C_DATOS_ARRAY_LICENCIA_ANTER = "P_C_DATOS_ARRAY_LICENCIA_ANTER";
        public const string P_C_DATOS_ARRAY_DETALLE_HABER = "P_C_DATOS_ARRAY_DETALLE_HABER";
        public const string P_C_DATOS_ARCHIVOS_ADJUNTOS = "P_C_DATOS_ARCHIVOS_ADJUNTOS";
        public const string P_C_DATOS_FUNDAMENTOS = "P_C_DATOS_FUNDAMENTOS";
        public const string P_C_DATOS_DICTAMENES = "P_C_DATOS_DICTAMENES";
        public const string P_C_DATOS_LIQUIDACIONES = "P_C_DATOS_LIQUIDACIONES";
        public const string P_C_DATOS_GESTION = "P_C_DATOS_GESTION";
        public const string P_C_AFILIADO_RUT_NOMBRE = "P_C_AFILIADO_RUT_NOMBRE";
        /// <summary>
        /// From here the prefix is P_CS_, one character longer than P_C_. The letters after P_
        /// belong to the string, so P_C_ and P_CS_ are never interchangeable, even when the rest of
        /// the name is the same.
        /// </summary>
        public const string P_CS_DATOS_AFIL_EXTENDIDO = "P_CS_DATOS_AFIL_EXTENDIDO";
        public const string P_CS_IMAGENES = "P_CS_IMAGENES";
        public const string P_CS_DATOS_BASICOS = "P_CS_DATOS_BASICOS";
        public const string P_CS_DATOS_LECTURA_AFIL_LQ = "P_CS_DATOS_LECTURA_AFIL_LQ";
        public const string P_CS_REMUNERACIONES_LQ = "P_CS_REMUNERACIONES_LQ";
        /// <summary>
        /// P_CS_PERIODOS_LQ has an underscore before LQ. The later P_CS_PERIODOLQ and
        /// P_CS_PERIODOSLQ do not, and they differ from each other by the S. Together with
        /// P_CE_PERIODOLQ, that makes four separate strings around the same words.
        /// </summary>
        public const string P_CS_PERIODOS_LQ = "P_CS_PERIODOS_LQ";
        public const string P_CS_DATOS_LIQUIDA_SUBSIDIO = "P_CS_DATOS_LIQUIDA_SUBSIDIO";
        public const string P_CS_DATOS_RESUMEN_PAGO = "P_CS_DATOS_RESUMEN_PAGO";
        /// <summary>
        /// These seven P_CS_DATOS_ names use short stems, such as PREV, RETEN and PAGOZONA. The
        /// later _PAGADO and _PENDIENTE members use PREVISION, RETENCIONES and PAGO_ZONA instead.
        /// None of these strings can be built by joining a stem to a suffix, so write each one out
        /// as it stands.
        /// </summary>
        public const string P_CS_DATOS_SUBSIDIO_CALCULO = "P_CS_DATOS_SUBSIDIO_CALCULO";
        public const string P_CS_DATOS_CESANTIA_CALCULO = "P_CS_DATOS_CESANTIA_CALCULO";
        public const string P_CS_DATOS_SALUD_CALCULO = "P_CS_DATOS_SALUD_CALCULO";
        public const string P_CS_DATOS_PREV_CALCULO = "P_CS_DATOS_PREV_CALCULO";
        /// <summary>
        /// Unlike its six neighbours, this value ends in CALCU rather than CALCULO. The shorter
        /// ending is part of the name. Writing it out in full would give a 29-character string that
        /// matches no member of this class.
        /// </summary>
        public const string P_CS_DATOS_FDESAHUCIO_CALCU = "P_CS_DATOS_FDESAHUCIO_CALCU";
        public const string P_CS_DATOS_RETEN_CALCULO = "P_CS_DATOS_RETEN_CALCULO";
        public const string P_CS_DATOS_PAGOZONA_CALCULO = "P_CS_DATOS_PAGOZONA_CALCULO";
        /// <summary>
        /// P_A_REG_PAGO_SEQ and P_CS_REG_PAGO_SEQ share the same suffix but are separate names with
        /// different prefixes. Each binds to its own parameter.
        /// </summary>
        public const string P_A_REG_PAGO_SEQ = "P_A_REG_PAGO_SEQ";
        /// <summary>
        /// P_CS_RESUMEN_SECUENCIA and P_CS_DATOS_RESUMEN_SEQ two lines down share the RESUMEN stem.
        /// They differ in DATOS_ and in the SECUENCIA versus SEQ ending, so matching by text treats
        /// them as unrelated.
        /// </summary>
        public const string P_CS_RESUMEN_SECUENCIA = "P_CS_RESUMEN_SECUENCIA";
        public const string P_CS_REG_PAGO_SEQ = "P_CS_REG_PAGO_SEQ";
        public const string P_CS_DATOS_RESUMEN_SEQ = "P_CS_DATOS_RESUMEN_SEQ";
        public const string P_CS_DATOS_SECUENCIA_PERIODO = "P_CS_DATOS_SECUENCIA_PERIODO";
        public const string P_CS_REGISTRO = "P_CS_REGISTRO";
        /// <summary>
        /// P_BASE_INDIVIDUAL and P_VENDEDORES_V have no type letter after P_, and neither does
        /// P_BASES_MULTIEMPLEADOR further down. The plural BASES there, against BASE here, is part
        /// of each string.
        /// </summary>
        public const string P_BASE_INDIVIDUAL = "P_BASE_INDIVIDUAL";
        public const string P_VENDEDORES_V = "P_VENDEDORES_V";
        /// <summary>
        /// PO_CCURSOR is distinct from P_CURSOR, OCURSOR and CURSOR further down. Each one names a
        /// different cursor parameter or column.
        /// </summary>
        public const string PO_CCURSOR = "PO_CCURSOR";
        /// <summary>
        /// For the next few members the names carry no P_ prefix. DATOS_TABLA_MAESTRA and
        /// DATOS_UPDATE_MAESTRA, much further down, share the same first and last words but differ
        /// in the middle, so a search on the prefix alone finds both.
        /// </summary>
        public const string DATOS_TABLA_MAESTRA = "DATOS_TABLA_MAESTRA";
        /// <summary>
        /// VALID_CURSOR puts CURSOR last, while CURSOR_PERIODO, CURSOR_ERRORES and CURSOR_DATA put
        /// it first. The position is part of each string, and CURSOR_DATA uses DATA, not DATOS.
        /// </summary>
        public const string VALID_CURSOR = "VALID_CURSOR";
        public const string CURSOR_PERIODO = "CURSOR_PERIODO";
        public const string CURSOR_ERRORES = "CURSOR_ERRORES";
        public const string CURSOR_DATA = "CURSOR_DATA";
        /// <summary>
        /// ODATOS is distinct from DATOS, which is the value of the CURSOR member further down.
        /// </summary>
        public const string ODATOS = "ODATOS";





        /// <summary>
        /// CLAVE is a bare word. P_VCLAVE further down is a different string, so a value bound
        /// under one name does not reach a parameter declared under the other.
        /// </summary>
        public const string CLAVE = "CLAVE";
        /// <summary>
        /// P_V_FECHA_DESDE and P_V_FECHA_HASTA form one pair. P_VFECHA_DESDE/P_VFECHA_HASTA,
        /// FECHA_DESDE/FECHA_HASTA and p_in_inicio/p_in_hasta are three further pairs, all separate
        /// strings. Taking one end from one pair and the other end from another yields names that
        /// no single procedure list in this class declares together.
        /// </summary>
        public const string P_V_FECHA_DESDE = "P_V_FECHA_DESDE";
        public const string P_V_FECHA_HASTA = "P_V_FECHA_HASTA";
        public const string P_C_ARCHIVOS_ADJUNTOS = "P_C_ARCHIVOS_ADJUNTOS";
        public const string P_C_ARRAY_DETALLE_HABER = "P_C_ARRAY_DETALLE_HABER";
        /// <summary>
        /// This value is 27 characters long. Several neighbouring values, such as
        /// P_N_CODIGO_INSTITUCION_PREVISI, are exactly 30. Keep the text as it stands rather than
        /// lengthening it to the full word.
        /// </summary>
        public const string P_N_FOLIO_DE_LICENCIA_ELECT = "P_N_FOLIO_DE_LICENCIA_ELECT";
        public const string P_C_ARRAY_LICENCIA_ANTERIOR = "P_C_ARRAY_LICENCIA_ANTERIOR";
        public const string P_C_ARRAY_PERIODO = "P_C_ARRAY_PERIODO";
        public const string P_N_AFC = "P_N_AFC";
        public const string P_N_CALIDAD_TRABAJADOR = "P_N_CALIDAD_TRABAJADOR";
        public const string P_N_CODIGO_ACTIVIDAD_LABORAL = "P_N_CODIGO_ACTIVIDAD_LABORAL";
        /// <summary>
        /// P_N_CALIDAD_TRABAJADOR two lines up and P_N_CODIGO_CALIDAD_TRABAJADOR here differ only
        /// by CODIGO_. Both exist side by side, so the shorter one is not an alias of the longer.
        /// </summary>
        public const string P_N_CODIGO_CALIDAD_TRABAJADOR = "P_N_CODIGO_CALIDAD_TRABAJADOR";
        public const string P_N_CODIGO_ESTATUTO = "P_N_CODIGO_ESTATUTO";
        /// <summary>
        /// This value is exactly 30 characters. A longer name would be a different name as far as a
        /// lookup by text is concerned.
        /// </summary>
        public const string P_N_CODIGO_INSTITUCION_PREVISI = "P_N_CODIGO_INSTITUCION_PREVISI";
        /// <summary>
        /// The trailing 1 in P_N_CODIGO_LUGAR_REPOSO1, P_N_REPOSO_DIR_CIUDAD1,
        /// P_N_REPOSO_DIR_COMUNA1 and the P_V_REPOSO_ members is part of each string. No member
        /// here ends in 2 for these names, yet the digit still cannot be dropped.
        /// </summary>
        public const string P_N_CODIGO_LUGAR_REPOSO1 = "P_N_CODIGO_LUGAR_REPOSO1";
        public const string P_N_CODIGO_OCUPACION = "P_N_CODIGO_OCUPACION";
        /// <summary>
        /// This value is exactly 30 characters: P_N_ (4) + CODIGO_ (7) + REGIMEN_ (8) + PREVISIONAL
        /// (11). The later CODIGO_REGIMEN_PREVISIONAL is the same text without P_N_, and it is a
        /// separate name.
        /// </summary>
        public const string P_N_CODIGO_REGIMEN_PREVISIONAL = "P_N_CODIGO_REGIMEN_PREVISIONAL";
        public const string P_N_CODIGO_TIPO_REPOSO = "P_N_CODIGO_TIPO_REPOSO";
        public const string P_N_CODIGO_TRAMITACION_CCAF = "P_N_CODIGO_TRAMITACION_CCAF";
        public const string P_N_CONTRATO_INDEFINIDO = "P_N_CONTRATO_INDEFINIDO";
        public const string P_N_DIAS_LICENCIA = "P_N_DIAS_LICENCIA";
        public const string P_N_EDAD_TRABAJADOR = "P_N_EDAD_TRABAJADOR";
        public const string P_N_EMP_DIR_CIUDAD = "P_N_EMP_DIR_CIUDAD";
        public const string P_N_EMP_DIR_COMUNA = "P_N_EMP_DIR_COMUNA";
        public const string P_N_INIC_TRAM_INVAL = "P_N_INIC_TRAM_INVAL";
        public const string P_N_NUM_LICENCIA = "P_N_NUM_LICENCIA";
        public const string P_N_NUMERO_DIRECCION = "P_N_NUMERO_DIRECCION";
        public const string P_N_OPERADOR = "P_N_OPERADOR";
        public const string P_N_PENSIONADO = "P_N_PENSIONADO";
        public const string P_N_PORCENTAJE_DESAHUCIO = "P_N_PORCENTAJE_DESAHUCIO";
        /// <summary>
        /// P_N_PORCENTAJE_DESAHUCIO2, P_N_REMUNERACION_IMPONIBLE2 and P_N_RUT_TRABAJADOR2 add a
        /// bare 2, with no underscore, to another member's name. The unsuffixed member is the only
        /// other form; there is no variant ending in 1.
        /// </summary>
        public const string P_N_PORCENTAJE_DESAHUCIO2 = "P_N_PORCENTAJE_DESAHUCIO2";
        public const string P_N_PRO_COD_ESPECIALIDAD = "P_N_PRO_COD_ESPECIALIDAD";
        public const string P_N_PRO_DIR_COMUNA = "P_N_PRO_DIR_COMUNA";
        public const string P_N_PRO_TIPO = "P_N_PRO_TIPO";
        public const string P_N_RECUPERABILIDAD = "P_N_RECUPERABILIDAD";
        /// <summary>
        /// P_N_REMUNERACION_IMPONIBLE is 26 characters. REMUNERACION_IMPONIBLE_SALUD_AFP and
        /// REMUNERACION_IMPONIBLE_SALUD_DESAHUCIO further down run to 32 and 38, so the values in
        /// this class are not all kept within one length limit.
        /// </summary>
        public const string P_N_REMUNERACION_IMPONIBLE = "P_N_REMUNERACION_IMPONIBLE";
        public const string P_N_REMUNERACION_IMPONIBLE2 = "P_N_REMUNERACION_IMPONIBLE2";
        /// <summary>
        /// P_N_REPOSO_DIR_CIUDAD1 has two more forms: P_V_REPOSO_DIR_CIUDAD1 and
        /// P_V_REPOSO_DIR_CIUDAD1_GLOSA. The COMUNA1 name follows the same scheme. That gives three
        /// separate strings for each, differing in the type letter and the _GLOSA ending.
        /// </summary>
        public const string P_N_REPOSO_DIR_CIUDAD1 = "P_N_REPOSO_DIR_CIUDAD1";
        public const string P_N_REPOSO_DIR_COMUNA1 = "P_N_REPOSO_DIR_COMUNA1";
        public const string P_N_RUT_EMPLEADOR = "P_N_RUT_EMPLEADOR";
        public const string P_N_RUT_HIJO = "P_N_RUT_HIJO";
        public const string P_N_RUT_PROFESIONAL = "P_N_RUT_PROFESIONAL";
        /// <summary>
        /// P_N_RUT_TRABAJADOR has four look-alikes. P_N_RUT_TRABAJADOR2 adds a digit,
        /// P_NRUT_TRABAJADOR drops the underscore after N, P_NS_RUT_TRABAJADOR uses NS, and the
        /// bare RUT_TRABAJADOR has no prefix at all.
        /// </summary>
        public const string P_N_RUT_TRABAJADOR = "P_N_RUT_TRABAJADOR";
        public const string P_N_RUT_TRABAJADOR2 = "P_N_RUT_TRABAJADOR2";
        public const string P_N_TIENE_MAS_100 = "P_N_TIENE_MAS_100";
        public const string P_N_TIPO_EMPLEADOR = "P_N_TIPO_EMPLEADOR";
        public const string P_N_TIPO_LICENCIA = "P_N_TIPO_LICENCIA";
        public const string P_N_TIPO_REPOSO = "P_N_TIPO_REPOSO";
        public const string P_N_TRAYECTO = "P_N_TRAYECTO";
        public const string P_N_ZONA_LICENCIA = "P_N_ZONA_LICENCIA";
        /// <summary>
        /// Most members from here down to P_V_SEXO_TRABAJADOR carry P_V_ instead of P_N_. The type
        /// letter is part of the string: P_N_PRO_DIR_COMUNA and P_V_PRO_DIR_COMUNA are both
        /// members, and they name different things.
        /// </summary>
        public const string P_V_ANTECEDENTES_CLINICOS = "P_V_ANTECEDENTES_CLINICOS";
        /// <summary>
        /// P_V_BIS and P_V_NUM_BIS further down share the BIS ending but are separate names.
        /// </summary>
        public const string P_V_BIS = "P_V_BIS";
        public const string P_V_CELULAR_CONTACTO = "P_V_CELULAR_CONTACTO";
        /// <summary>
        /// P_V_COD_DIAG_PRINCIPAL and P_V_COD_DIAG_SECUNDARIO have counterparts without COD_ a few
        /// lines down: P_V_DIAG_PRINCIPAL and P_V_DIAG_SECUNDARIO. For P_V_COD_DIAG_OTRO, the
        /// nearest name without COD_ is P_V_OTROS_DIAG, which reverses the word order and adds an
        /// S.
        /// </summary>
        public const string P_V_COD_DIAG_OTRO = "P_V_COD_DIAG_OTRO";
        public const string P_V_COD_DIAG_PRINCIPAL = "P_V_COD_DIAG_PRINCIPAL";
        public const string P_V_COD_DIAG_SECUNDARIO = "P_V_COD_DIAG_SECUNDARIO";
        public const string P_V_CODIGO_DURACION_REPOSO = "P_V_CODIGO_DURACION_REPOSO";
        public const string P_V_CODIGO_OCUPACION_OTRO = "P_V_CODIGO_OCUPACION_OTRO";
        public const string P_V_CODIGO_TIPO_SUBSIDIO = "P_V_CODIGO_TIPO_SUBSIDIO";
        public const string P_V_DIAG_PRINCIPAL = "P_V_DIAG_PRINCIPAL";
        public const string P_V_DIAG_SECUNDARIO = "P_V_DIAG_SECUNDARIO";
        public const string P_V_DIRECCION_CONTACTO = "P_V_DIRECCION_CONTACTO";
        /// <summary>
        /// Each P_V_DV_ member shares its tail with a P_N_RUT_ member above, for example
        /// P_V_DV_EMPLEADOR and P_N_RUT_EMPLEADOR. The two differ in both the type letter and the
        /// word, and each is bound under its own name.
        /// </summary>
        public const string P_V_DV_EMPLEADOR = "P_V_DV_EMPLEADOR";
        public const string P_V_DV_HIJO = "P_V_DV_HIJO";
        public const string P_V_DV_PROFESIONAL = "P_V_DV_PROFESIONAL";
        public const string P_V_DV_TRABAJADOR = "P_V_DV_TRABAJADOR";
        /// <summary>
        /// P_V_EMAIL_TRABAJADOR puts EMAIL first, while P_V_EMP_EMAIL and P_V_PRO_EMAIL put it
        /// last. No single word order holds across this list, so a new name cannot be derived from
        /// an existing one.
        /// </summary>
        public const string P_V_EMAIL_TRABAJADOR = "P_V_EMAIL_TRABAJADOR";
        public const string P_V_EMP_DIR_GLOSA = "P_V_EMP_DIR_GLOSA";
        public const string P_V_EMP_EMAIL = "P_V_EMP_EMAIL";
        public const string P_V_EMP_FECHA_RECEPCION = "P_V_EMP_FECHA_RECEPCION";
        public const string P_V_EMP_FONO = "P_V_EMP_FONO";
        public const string P_V_EMP_GLOSA_CIUDAD = "P_V_EMP_GLOSA_CIUDAD";
        public const string P_V_EMP_GLOSA_COMUNA = "P_V_EMP_GLOSA_COMUNA";
        /// <summary>
        /// P_V_ERROR_CODIGO and P_V_ERROR_GLOSA are one of several error-name pairs. The others are
        /// P_ERROR_CODIGO/P_ERROR_GLOSA, P_COD_ERROR/P_MSG_ERROR and PO_NERROR/PO_VDESCERROR, plus
        /// P_VDESC_ERROR sent through VDESC_ERROR. Reading an output under another pair's name does
        /// not match.
        /// </summary>
        public const string P_V_ERROR_CODIGO = "P_V_ERROR_CODIGO";
        public const string P_V_ERROR_GLOSA = "P_V_ERROR_GLOSA";

        /// <summary>
        /// ID_DOCUMENTO, TIPO_BITACORA and JSONDATOSSOLICITUD break into the P_V_ run without any
        /// prefix. JSONDATOSSOLICITUD is a single word, whereas JSON_DATOS further down has an
        /// underscore, so the two are different strings.
        /// </summary>
        public const string ID_DOCUMENTO = "ID_DOCUMENTO";
        public const string TIPO_BITACORA = "TIPO_BITACORA";
        public const string JSONDATOSSOLICITUD = "JSONDATOSSOLICITUD";
        /// <summary>
        /// P_N_COD_ISAPRE is one of many distinct ISAPRE names. The others are P_NCODIGO_ISAPRE,
        /// P_ID_ISAPRE, p_id_isapre, iID_ISAPRE, ID_ISAPRE, COD_ISAPRE, CODIGO_ISAPRE, PI_NIDISAPRE
        /// and P_VCOD_ISAPRE (through VCOD_ISAPRE). Every one of these compares unequal to the
        /// rest.
        /// </summary>
        public const string P_N_COD_ISAPRE = "P_N_COD_ISAPRE";
        /// <summary>
        /// P_V_COD_PLAN, P_COD_PLAN, COD_PLAN and CODIGO_PLAN are four separate names. The first
        /// two differ only by the V_ after P_.
        /// </summary>
        public const string P_V_COD_PLAN = "P_V_COD_PLAN";
        public const string P_V_EXAMENES_APOYO_DIAG = "P_V_EXAMENES_APOYO_DIAG";
        public const string P_V_FECHA_ACC_TRABAJO = "P_V_FECHA_ACC_TRABAJO";
        public const string P_V_FECHA_AFILIACION = "P_V_FECHA_AFILIACION";
        public const string P_V_FECHA_CONCEPCION = "P_V_FECHA_CONCEPCION";
        /// <summary>
        /// Each P_V_FECHA_ member spells FECHA in full, while column names further down use FEC_,
        /// as in FEC_CONTRATO and FEC_NAC_HIJO. Removing the prefix from P_V_FECHA_CONTRATO gives
        /// FECHA_CONTRATO, which is not FEC_CONTRATO.
        /// </summary>
        public const string P_V_FECHA_CONTRATO = "P_V_FECHA_CONTRATO";
        public const string P_V_FECHA_EMISION_LICENCIA = "P_V_FECHA_EMISION_LICENCIA";
        public const string P_V_FECHA_INICIO_REPOSO = "P_V_FECHA_INICIO_REPOSO";
        public const string P_V_FECHA_NAC_HIJO = "P_V_FECHA_NAC_HIJO";
        /// <summary>
        /// This unaccented name is plain ASCII. The accented twin held by
        /// P_V_FECHA_RECEPCION_ISAPRE_TILDE and the column FEC_RECEP_ISAPRE are further strings,
        /// and under ordinal comparison none of the three equals another.
        /// </summary>
        public const string P_V_FECHA_RECEPCION_ISAPRE = "P_V_FECHA_RECEPCION_ISAPRE";
        public const string P_V_JUSTIFICAR_OTRO = "P_V_JUSTIFICAR_OTRO";
        /// <summary>
        /// This value and P_V_NOMBRE_INSTITUCION_PREVISI are both exactly 30 characters. P_V_ (4) +
        /// LETRA_ (6) + INSTITUCION_ (12) + PREVISIO (8) gives 30. P_V_ (4) + NOMBRE_ (7) +
        /// INSTITUCION_ (12) + PREVISI (7) also gives 30. Writing out either ending in full makes a
        /// different string.
        /// </summary>
        public const string P_V_LETRA_INSTITUCION_PREVISIO = "P_V_LETRA_INSTITUCION_PREVISIO";
        public const string P_V_MATERNO_HIJO = "P_V_MATERNO_HIJO";
        public const string P_V_MATERNO_PROFESIONAL = "P_V_MATERNO_PROFESIONAL";
        public const string P_V_MATERNO_TRABAJADOR = "P_V_MATERNO_TRABAJADOR";
        /// <summary>
        /// P_V_NOMBRE is also the start of the six longer P_V_NOMBRE_ members that follow. A
        /// starts-with test on P_V_NOMBRE would match all seven, so compare whole strings.
        /// </summary>
        public const string P_V_NOMBRE = "P_V_NOMBRE";
        public const string P_V_NOMBRE_EMPLEADOR = "P_V_NOMBRE_EMPLEADOR";
        public const string P_V_NOMBRE_ENTIDAD_PAGADORA = "P_V_NOMBRE_ENTIDAD_PAGADORA";
        public const string P_V_NOMBRE_HIJO = "P_V_NOMBRE_HIJO";
        public const string P_V_NOMBRE_INSTITUCION_PREVISI = "P_V_NOMBRE_INSTITUCION_PREVISI";
        public const string P_V_NOMBRE_PROFESIONAL = "P_V_NOMBRE_PROFESIONAL";
        public const string P_V_NOMBRE_TRABAJADOR = "P_V_NOMBRE_TRABAJADOR";
        public const string P_V_NUM_BIS = "P_V_NUM_BIS";
        /// <summary>
        /// P_V_NUM_COLEGIO_MEDICO ends in MEDICO, while P_V_REGISTRO_COLEGIO_MED further down ends
        /// in MED. They share COLEGIO but are separate names.
        /// </summary>
        public const string P_V_NUM_COLEGIO_MEDICO = "P_V_NUM_COLEGIO_MEDICO";
        public const string P_V_OTROS_DIAG = "P_V_OTROS_DIAG";
        /// <summary>
        /// The P_V_PATERNO_ and P_V_MATERNO_ names put PATERNO or MATERNO first and the person
        /// second. Column names elsewhere use APELLIDO_PATERNO_, AP_PATERNO_, AP_PAT_ and AP_MAT_
        /// instead, and every one of these is a distinct string.
        /// </summary>
        public const string P_V_PATERNO_HIJO = "P_V_PATERNO_HIJO";
        public const string P_V_PATERNO_PROFESIONAL = "P_V_PATERNO_PROFESIONAL";
        public const string P_V_PATERNO_TRABAJADOR = "P_V_PATERNO_TRABAJADOR";
        public const string P_V_PRO_DIR_COMUNA = "P_V_PRO_DIR_COMUNA";
        /// <summary>
        /// P_V_PRO_DIR_COMUNA_GLOSA begins with the whole of P_V_PRO_DIR_COMUNA and ends like
        /// P_V_PRO_DIR_GLOSA on the next line. A prefix test or a suffix test would confuse these
        /// three, so only full-string comparison separates them.
        /// </summary>
        public const string P_V_PRO_DIR_COMUNA_GLOSA = "P_V_PRO_DIR_COMUNA_GLOSA";
        public const string P_V_PRO_DIR_GLOSA = "P_V_PRO_DIR_GLOSA";
        public const string P_V_PRO_EMAIL = "P_V_PRO_EMAIL";
        public const string P_V_PRO_ESPECIALIDAD = "P_V_PRO_ESPECIALIDAD";
        public const string P_V_PRO_FAX = "P_V_PRO_FAX";
        public const string P_V_PRO_FONO = "P_V_PRO_FONO";
        public const string P_V_REPOSO_DIR_CIUDAD1 = "P_V_REPOSO_DIR_CIUDAD1";
        /// <summary>
        /// Here the digit 1 sits inside the name, before _GLOSA. In P_V_REPOSO_DIR_GLOSA1, a few
        /// lines down, it comes at the end. Each placement is part of its string.
        /// </summary>
        public const string P_V_REPOSO_DIR_CIUDAD1_GLOSA = "P_V_REPOSO_DIR_CIUDAD1_GLOSA";
        public const string P_V_REPOSO_DIR_COMUNA1 = "P_V_REPOSO_DIR_COMUNA1";
        public const string P_V_REPOSO_DIR_COMUNA1_GLOSA = "P_V_REPOSO_DIR_COMUNA1_GLOSA";
        public const string P_V_REPOSO_DIR_GLOSA1 = "P_V_REPOSO_DIR_GLOSA1";
        public const string P_V_REPOSO_FONO1 = "P_V_REPOSO_FONO1";
        public const string P_V_SEXO_TRABAJADOR = "P_V_SEXO_TRABAJADOR";

        /// <summary>
        /// P_N_NRO_DICTAMEN starts a block that mixes N and V type letters. P_N_DICTAMEN further
        /// down is not the same name. P_V_FECHA_REDICTAMEN differs from P_V_FECHA_DICTAMEN only by
        /// RE.
        /// </summary>
        public const string P_N_NRO_DICTAMEN = "P_N_NRO_DICTAMEN";
        public const string P_V_OBS_DICTAMEN = "P_V_OBS_DICTAMEN";
        public const string P_V_FECHA_DICTAMEN = "P_V_FECHA_DICTAMEN";
        /// <summary>
        /// This name extends P_N_TIPO_LICENCIA with _RESUELTA. Both exist, so a starts-with match
        /// on P_N_TIPO_LICENCIA finds the two of them.
        /// </summary>
        public const string P_N_TIPO_LICENCIA_RESUELTA = "P_N_TIPO_LICENCIA_RESUELTA";
        public const string P_V_AUTORIZACION_DESDE = "P_V_AUTORIZACION_DESDE";
        public const string P_V_AUTORIZACION_HASTA = "P_V_AUTORIZACION_HASTA";
        /// <summary>
        /// P_N_DIAS_AUTORIZADOS, the bare DIAS_AUTORIZADOS, NUM_DIAS_AUT and
        /// NUM_DIAS_PREV_AUTORIZADOS are four separate strings. Nothing in this class converts one
        /// into another, so each call site must name the one it needs.
        /// </summary>
        public const string P_N_DIAS_AUTORIZADOS = "P_N_DIAS_AUTORIZADOS";
        /// <summary>
        /// P_V_CIE10, P_V_CIE_10 and P_V_CODIGO_CIE10 differ by an underscore or a word. CIE10,
        /// CIE10_PRINCIPAL, CIE10_SECUNDARIO and GLOSA_CIE10 are further strings. The digits are
        /// part of every one of them.
        /// </summary>
        public const string P_V_CIE10 = "P_V_CIE10";
        public const string P_N_PERIODO_LICENCIA = "P_N_PERIODO_LICENCIA";
        public const string P_N_DIAS_PREVIOS = "P_N_DIAS_PREVIOS";
        /// <summary>
        /// P_N_RESOLUCION, P_N_NUMERO_RESOLUCION, NUMERO_RESOLUCION, RESOLUCION, TIPO_RESOLUCION
        /// and P_V_FECHA_RESOLUCION all contain RESOLUCION. Only whole-string equality tells them
        /// apart.
        /// </summary>
        public const string P_N_RESOLUCION = "P_N_RESOLUCION";
        /// <summary>
        /// P_N_CAUSA_RECHAZO, P_V_GLOSA_CAUSA_RECHAZO and CAUSA_RECHAZO use CAUSA.
        /// CAUSAL_RECHAZO_ISAPRE and CAUSAL_RECHAZO_BENEF further down add an L, and that extra
        /// letter makes them different strings.
        /// </summary>
        public const string P_N_CAUSA_RECHAZO = "P_N_CAUSA_RECHAZO";
        public const string P_N_TIPO_REPOSO_AUTORIZADO = "P_N_TIPO_REPOSO_AUTORIZADO";
        public const string P_V_HORARIO_AUTORIZADO = "P_V_HORARIO_AUTORIZADO";
        public const string P_V_DERECHO_SUBSIDIO = "P_V_DERECHO_SUBSIDIO";
        public const string P_V_GLOSA_CAUSA_RECHAZO = "P_V_GLOSA_CAUSA_RECHAZO";
        public const string P_V_PENDIENTE_POR = "P_V_PENDIENTE_POR";
        public const string P_V_FECHA_RESOLUCION = "P_V_FECHA_RESOLUCION";
        public const string P_V_FECHA_REDICTAMEN = "P_V_FECHA_REDICTAMEN";
        public const string P_N_RUT_CONTRALOR = "P_N_RUT_CONTRALOR";
        public const string P_V_DV_CONTRALOR = "P_V_DV_CONTRALOR";
        public const string P_V_NOMBRE_CONTRALOR = "P_V_NOMBRE_CONTRALOR";
        public const string P_V_REGISTRO_COLEGIO_MED = "P_V_REGISTRO_COLEGIO_MED";

        /// <summary>
        /// P_N_RUT_AFILIADO has several look-alikes: P_NRUT_AFILIADO, P_C_RUT_AFILIADO,
        /// RUT_AFILIADO, RUT_AFI and I_RUT_AFI. Each is separate text, so pick the one the target
        /// procedure or result set declares.
        /// </summary>
        public const string P_N_RUT_AFILIADO = "P_N_RUT_AFILIADO";
        public const string P_N_NUMERO_RESOLUCION = "P_N_NUMERO_RESOLUCION";
        /// <summary>
        /// P_N_FLAG differs from the lowercase oflag, from FlAG_FUN, and from the many
        /// FLAG_-prefixed names further down, such as FLAG_PERIODO and FLAG_INGRESO.
        /// </summary>
        public const string P_N_FLAG = "P_N_FLAG";
        public const string P_C_LICENCIAS_MEDICAS = "P_C_LICENCIAS_MEDICAS";
        /// <summary>
        /// P_C_LICENCIAS_MEDICAS on the line above ends in MEDICAS, while this name ends in MEDICA.
        /// This one is exactly 30 characters: P_C_ (4) + HISTORIAL_ (10) + LICENCIAS_ (10) + MEDICA
        /// (6). Adding an S gives a string that matches neither member.
        /// </summary>
        public const string P_C_HISTORIAL_LICENCIAS_MEDICA = "P_C_HISTORIAL_LICENCIAS_MEDICA";
        
        
        public const string P_C_EXAMENES = "P_C_EXAMENES";
        public const string P_C_RESULTADO_DE_PERITAJES = "P_C_RESULTADO_DE_PERITAJES";
        /// <summary>
        /// P_C_INFORME_VISITA_DOMICILIARI, P_C_OTROS_ANTECEDENTES_ADMINIS and
        /// P_C_OTROS_ANTECEDENTES_MEDICOS are each exactly 30 characters. The first two end in a
        /// shortened word, and the third fills the same length with MEDICOS. Do not complete the
        /// shortened endings.
        /// </summary>
        public const string P_C_INFORME_VISITA_DOMICILIARI = "P_C_INFORME_VISITA_DOMICILIARI";
        public const string P_C_OTROS_ANTECEDENTES_ADMINIS = "P_C_OTROS_ANTECEDENTES_ADMINIS";
        public const string P_C_OTROS_ANTECEDENTES_MEDICOS = "P_C_OTROS_ANTECEDENTES_MEDICOS";
        public const string P_C_CARTA_CONDUCTORA = "P_C_CARTA_CONDUCTORA";
        public const string P_C_OTROS = "P_C_OTROS";

        /// <summary>
        /// P_NESTADO_LICENCIA, P_NRUT_TRABAJADOR and the P_VFECHA_* names have no underscore after
        /// the type letter. That makes them separate names from P_N_RUT_TRABAJADOR and
        /// P_V_FECHA_DESDE above.
        /// </summary>
        public const string P_NESTADO_LICENCIA = "P_NESTADO_LICENCIA";
        public const string P_NRUT_TRABAJADOR = "P_NRUT_TRABAJADOR";
        public const string P_VFECHA_DESDE = "P_VFECHA_DESDE";
        public const string P_VFECHA_HASTA = "P_VFECHA_HASTA";
        /// <summary>
        /// P_N_RUT_USUARIO, P_VUSUARIO, USUARIO, ID_USUARIO, USUARIO_CREACION and
        /// USUARIO_MODIFICACION all contain USUARIO, and each is a separate string.
        /// </summary>
        public const string P_N_RUT_USUARIO = "P_N_RUT_USUARIO";
        public const string P_V_GLOSA_GESTION = "P_V_GLOSA_GESTION";
        public const string P_V_FECHA_GESTION = "P_V_FECHA_GESTION";
        /// <summary>
        /// The ACT ending on P_N_NUM_LICENCIAACT, P_N_OPERADORACT and P_N_ZONA_LICENCIAACT is
        /// joined without an underscore. A form such as P_N_NUM_LICENCIA_ACT would be a different
        /// name, and no member holds it.
        /// </summary>
        public const string P_N_NUM_LICENCIAACT = "P_N_NUM_LICENCIAACT";
        public const string P_N_OPERADORACT = "P_N_OPERADORACT";
        public const string P_N_ZONA_LICENCIAACT = "P_N_ZONA_LICENCIAACT";
        /// <summary>
        /// The accented spelling of P_V_FECHA_RECEPCION_ISAPRE; the source file's encoding must keep
        /// the Ó intact.
        /// </summary>
        public const string P_V_FECHA_RECEPCION_ISAPRE_TILDE = "P_V_FECHA_RECEPCIÓN_ISAPRE";

        /// <summary>
        /// P_V_FECHA_SOLICITUD, FECHA_SOLICITUD and FECHA_DE_SOLICITUD are three distinct strings
        /// that share the same two words.
        /// </summary>
        public const string P_V_FECHA_SOLICITUD = "P_V_FECHA_SOLICITUD";
        public const string P_V_FECHA_HORA_AGENDA = "P_V_FECHA_HORA_AGENDA";
        public const string P_V_REFERENCIA_VISITA = "P_V_REFERENCIA_VISITA";
        public const string P_V_CIE_10 = "P_V_CIE_10";
        public const string NUMERO_OCM = "NUMERO_OCM";
        public const string ESTADO_OCM = "ESTADO_OCM";
        public const string FECHA_CIERRE = "FECHA_CIERRE";
        /// <summary>
        /// FECHA_PRESTACION has an underscore, while FECHAPRESTACION further down has none. They
        /// differ by one character and are different names.
        /// </summary>
        public const string FECHA_PRESTACION = "FECHA_PRESTACION";
        public const string CODIGO_PRESTACION = "CODIGO_PRESTACION";
        public const string GLOSA_PRESTACION = "GLOSA_PRESTACION";
        /// <summary>
        /// NUMERO_BONO, NUM_BONO, NRO_BONO, NRO_BONO_ATENCION and NUMERO_DE_BONO_DE_ATENCION are
        /// five spellings built around BONO, each a distinct string.
        /// </summary>
        public const string NUMERO_BONO = "NUMERO_BONO";
        public const string TIPO_PRESTACION = "TIPO_PRESTACION";
        /// <summary>
        /// NOMBRE_PRESTADOR, NOMBREPRESTADOR and C14_NOMBRE_PRESTADOR are three separate strings.
        /// </summary>
        public const string NOMBRE_PRESTADOR = "NOMBRE_PRESTADOR";
        /// <summary>
        /// P_VMETODO, P_NCODIGO_ISAPRE, P_VUSUARIO and P_VCLAVE follow the no-underscore pattern,
        /// so they differ from the P_V_ and P_N_ forms used elsewhere.
        /// </summary>
        public const string P_VMETODO = "P_VMETODO";
        public const string P_NCODIGO_ISAPRE = "P_NCODIGO_ISAPRE";
        public const string P_VUSUARIO = "P_VUSUARIO";
        public const string P_VCLAVE = "P_VCLAVE";
        public const string ID_DET_BONO = "ID_DET_BONO";
        public const string FECHA_EMISION = "FECHA_EMISION";
        public const string AMBITO = "AMBITO";
        public const string ORIGEN = "ORIGEN";
        public const string ID_ISAPRE = "ID_ISAPRE";
        public const string ID_PREST = "ID_PREST";
        /// <summary>
        /// GLOSA and CODIGO are single words that also appear inside many longer names, such as
        /// GLOSA_PRESTACION and CODIGO_PRESTACION. A substring or suffix search over a list of
        /// names would match those too, so compare the full value.
        /// </summary>
        public const string GLOSA = "GLOSA";
        public const string CODIGO = "CODIGO";
        public const string ISAPRE = "ISAPRE";
        public const string MONTO_TOTAL = "MONTO_TOTAL";
        public const string MONTO_BONIFICADO = "MONTO_BONIFICADO";
        /// <summary>
        /// MONTO_BCC and the bare BCC further down differ by the MONTO_ prefix, and ENV_BCC is a
        /// third name ending in BCC.
        /// </summary>
        public const string MONTO_BCC = "MONTO_BCC";
        public const string RUT_PRESTADOR = "RUT_PRESTADOR";
        public const string PRESTADOR = "PRESTADOR";
        public const string ESTADO = "ESTADO";
        public const string ID_CONVENIO = "ID_CONVENIO";
        public const string NOMBRE_CONVENIO = "NOMBRE_CONVENIO";
        /// <summary>
        /// IDENTIF_UNICA_GES and C35_IDENTIF_UNICA_GES near the end differ only by the C35_ number,
        /// so they are two names.
        /// </summary>
        public const string IDENTIF_UNICA_GES = "IDENTIF_UNICA_GES";
        public const string CANASTA = "CANASTA";
        public const string CODIGO_PLAN = "CODIGO_PLAN";
        /// <summary>
        /// RUT_BENEF, DV_BENEF and NOMBRE_BENEF end in BENEF, while RUT_BENEFICIARIO,
        /// DV_BENEFICIARIO and NOMBRE_BENEFICIARIO further down spell the word out. The short and
        /// long forms are separate strings.
        /// </summary>
        public const string RUT_BENEF = "RUT_BENEF";
        public const string DV_BENEF = "DV_BENEF";
        public const string NOMBRE_BENEF = "NOMBRE_BENEF";
        /// <summary>
        /// ID_AFI, ID_AFILIADO on the next line, and COTIZANTE_ID_AFI further down are three names.
        /// ID_AFI is a prefix of ID_AFILIADO, so a starts-with test matches both.
        /// </summary>
        public const string ID_AFI = "ID_AFI";
        public const string ID_AFILIADO = "ID_AFILIADO";
        /// <summary>
        /// PERIODO_PROCESO, PERIODO_PROCESO_IN, PER_PROCESO and iPER_PROCESO are four distinct
        /// strings around the same word.
        /// </summary>
        public const string PERIODO_PROCESO = "PERIODO_PROCESO";
        public const string CORR_BENEF = "CORR_BENEF";
        public const string P_V_FECHA_PENSION = "P_V_FECHA_PENSION";
        public const string P_V_CODIGO_CIE10 = "P_V_CODIGO_CIE10";
        /// <summary>
        /// P_NTIPO_SITUACION has no underscore after the N, while its neighbours keep P_V_.
        /// TIPO_SITUACION further down is the bare form, which makes three distinct strings.
        /// </summary>
        public const string P_NTIPO_SITUACION = "P_NTIPO_SITUACION";
        /// <summary>
        /// P_V_OBSERVACION, OBSERVACION, OBSERVACIONES and P_V_OBS_DICTAMEN are separate names. The
        /// plural OBSERVACIONES differs from OBSERVACION by a single trailing S.
        /// </summary>
        public const string P_V_OBSERVACION = "P_V_OBSERVACION";

        public const string P_N_ES_INTERNO = "P_N_ES_INTERNO";
        public const string P_N_RUT_PRESTADOR = "P_N_RUT_PRESTADOR";
        /// <summary>
        /// P_N_NOMBRE_AFILIADO, P_N_AP_PATERNO_AFILIADO and P_N_AP_MATERNO_AFILIADO carry P_N_,
        /// while similar names elsewhere, such as P_V_NOMBRE_TRABAJADOR, carry P_V_. Copy the
        /// prefix exactly as written rather than inferring it from the field.
        /// </summary>
        public const string P_N_NOMBRE_AFILIADO = "P_N_NOMBRE_AFILIADO";
        public const string P_N_AP_PATERNO_AFILIADO = "P_N_AP_PATERNO_AFILIADO";
        public const string P_N_AP_MATERNO_AFILIADO = "P_N_AP_MATERNO_AFILIADO";
        public const string P_C_RUT_AFILIADO = "P_C_RUT_AFILIADO";
        public const string P_N_DICTAMEN = "P_N_DICTAMEN";

        /// <summary>
        /// This name extends P_CS_DATOS_BASICOS with _LM. Both exist, so a starts-with match on the
        /// shorter name finds both of them.
        /// </summary>
        public const string P_CS_DATOS_BASICOS_LM = "P_CS_DATOS_BASICOS_LM";
        public const string NUMERO_RESOLUCION = "NUMERO_RESOLUCION";
        public const string NUMERO_LIQUIDACION = "NUMERO_LIQUIDACION";
        public const string MONTO_PREVISION = "MONTO_PREVISION";
        public const string MONTO_SALUD = "MONTO_SALUD";
        public const string SUBSIDIO_DIARIO = "SUBSIDIO_DIARIO";
        public const string BASE_CALCULO = "BASE_CALCULO";
        public const string VIGENCIA = "VIGENCIA";
        public const string FECHA_PROCESO = "FECHA_PROCESO";

        /// <summary>
        /// P_N_CODIGO_INST_PREVI differs from P_N_CODIGO_INST_PREV only by a final I, and
        /// P_NS_CODIGO_INST_PREV differs again in the prefix. P_N_CODIGO_INSTITUCION_PREVISI,
        /// CODIGO_INSTITUCION_PREV, CODIGO_INSTITUCION_PREVISIONAL (exactly 30 characters) and
        /// COD_INSTIT_PREV are further separate names.
        /// </summary>
        public const string P_N_CODIGO_INST_PREVI = "P_N_CODIGO_INST_PREVI";
        /// <summary>
        /// P_N_PORC_AFP_NORMAL and P_N_PORC_AFP_MAYOR use PORC, while PORCENTAJE_AFP_NORMAL and
        /// PORCENTAJE_AFP_MAYOR further down spell the word out. Each is its own string.
        /// </summary>
        public const string P_N_PORC_AFP_NORMAL = "P_N_PORC_AFP_NORMAL";
        public const string P_N_PORC_AFP_MAYOR = "P_N_PORC_AFP_MAYOR";
        /// <summary>
        /// P_NS_, also used by P_NS_RUT_TRABAJADOR and P_NS_CODIGO_INST_PREV, is a different prefix
        /// from P_N_. P_NS_ZONA_LICENCIA and P_N_ZONA_LICENCIA are two names, and ZONA_LICENCIA and
        /// ZONA are two more.
        /// </summary>
        public const string P_NS_ZONA_LICENCIA = "P_NS_ZONA_LICENCIA";
        /// <summary>
        /// RUT_TRABAJADOR, NUM_LICENCIA and OPERADOR are the earlier P_N_ names with the prefix
        /// removed. Values are compared as whole strings, so P_N_OPERADOR and OPERADOR never stand
        /// in for each other.
        /// </summary>
        public const string RUT_TRABAJADOR = "RUT_TRABAJADOR";
        public const string NUM_LICENCIA = "NUM_LICENCIA";
        public const string OPERADOR = "OPERADOR";
        public const string NOMBRE_PLAN = "NOMBRE_PLAN";
        public const string DIVISION = "DIVISION";
        public const string ESTADO_FALLECIMIENTO_AFILIADO = "ESTADO_FALLECIMIENTO_AFILIADO";
        public const string ESTADO_VIGENTE_DESVINCULADO = "ESTADO_VIGENTE_DESVINCULADO";
        public const string MULTIPLES_EMPLEADORES = "MULTIPLES_EMPLEADORES";
        public const string CODIGO_REGIMEN_PREVISIONAL = "CODIGO_REGIMEN_PREVISIONAL";
        public const string CODIGO_INSTITUCION_PREVISIONAL = "CODIGO_INSTITUCION_PREVISIONAL";
        public const string REMUNERACION_IMPONIBLE_SALUD_AFP = "REMUNERACION_IMPONIBLE_SALUD_AFP";
        public const string REMUNERACION_IMPONIBLE_SALUD_DESAHUCIO = "REMUNERACION_IMPONIBLE_SALUD_DESAHUCIO";
        public const string SEGURO_CESANTIA = "SEGURO_CESANTIA";
        public const string RETENCION_JUDICIAL = "RETENCION_JUDICIAL";
        public const string ESCALA = "ESCALA";
        /// <summary>
        /// The value reads PROCENTAJE letter for letter, the same as the identifier. Changing only
        /// one side alters what is sent.
        /// </summary>
        public const string PROCENTAJE_ZONA = "PROCENTAJE_ZONA";
        /// <summary>
        /// PORCENTAJE_DESAHUCIO and the two PORCENTAJE_AFP_ members use PORCENTAJE, while
        /// PROCENTAJE_ZONA just above does not. A search on the PORCENTAJE_ stem therefore never
        /// reaches the zone member.
        /// </summary>
        public const string PORCENTAJE_DESAHUCIO = "PORCENTAJE_DESAHUCIO";
        public const string PORCENTAJE_AFP_NORMAL = "PORCENTAJE_AFP_NORMAL";
        public const string PORCENTAJE_AFP_MAYOR = "PORCENTAJE_AFP_MAYOR";

        /// <summary>
        /// PERIODO_ANOMES and P_V_PERIODO_ANOMES join ANO and MES with no underscore. A_MES_ANO
        /// puts them in the other order with underscores. The three are distinct strings.
        /// </summary>
        public const string PERIODO_ANOMES = "PERIODO_ANOMES";
        /// <summary>
        /// Each stem from here to PAGO_ZONA_PENDIENTE has its own _PAGADO and _PENDIENTE constant.
        /// Nothing builds one from the other, so adding a stem means adding both strings, each
        /// spelled out.
        /// </summary>
        public const string SUBSIDIO_PAGADO = "SUBSIDIO_PAGADO";
        public const string SUBSIDIO_PENDIENTE = "SUBSIDIO_PENDIENTE";
        public const string CESANTIA_PAGADO = "CESANTIA_PAGADO";
        public const string CESANTIA_PENDIENTE = "CESANTIA_PENDIENTE";
        public const string PREVISION_PAGADO = "PREVISION_PAGADO";
        public const string PREVISION_PENDIENTE = "PREVISION_PENDIENTE";
        public const string SALUD_PAGADO = "SALUD_PAGADO";
        public const string SALUD_PENDIENTE = "SALUD_PENDIENTE";
        public const string FONDO_DESAHUCIO_PAGADO = "FONDO_DESAHUCIO_PAGADO";
        /// <summary>
        /// This value has no underscore between DESAHUCIO and PENDIENTE, unlike
        /// FONDO_DESAHUCIO_PAGADO above. Both the identifier and the value keep that form.
        /// </summary>
        public const string FONDO_DESAHUCIOPENDIENTE = "FONDO_DESAHUCIOPENDIENTE";
        public const string RETENCIONES_PAGADO = "RETENCIONES_PAGADO";
        public const string RETENCIONES_PENDIENTE = "RETENCIONES_PENDIENTE";
        public const string PAGO_ZONA_PAGADO = "PAGO_ZONA_PAGADO";
        public const string PAGO_ZONA_PENDIENTE = "PAGO_ZONA_PENDIENTE";
        public const string UF = "UF";
        /// <summary>
        /// CORRELATIVO_PAGO, CORRELATIVO, CORRELATIVO_ID, CORRELATIVO_NUEVO, CORRELATIVO_FUN and
        /// CORRELATIVO_OCM all begin with CORRELATIVO. A starts-with test on the bare word matches
        /// all six.
        /// </summary>
        public const string CORRELATIVO_PAGO = "CORRELATIVO_PAGO";
        /// <summary>
        /// The identifier says TIPO_DETALLE_PAGO but the value is TIPO_PAGO. That is the same
        /// string as the TIPO_PAGO member further down, so both read the same column.
        /// </summary>
        public const string TIPO_DETALLE_PAGO = "TIPO_PAGO";

        public const string FECHA_DESDE = "FECHA_DESDE";
        public const string FECHA_HASTA = "FECHA_HASTA";
        public const string RUT_DESTINATARIO = "RUT_DESTINATARIO";
        public const string DV_DESTINATARIO = "DV_DESTINATARIO";
        public const string NOMBRE_DESTINATARIO = "NOMBRE_DESTINATARIO";
        public const string DIAS_AUTORIZADOS = "DIAS_AUTORIZADOS";
        public const string DIAS_A_PAGAR = "DIAS_A_PAGAR";
        public const string MONTO_CALCULADO = "MONTO_CALCULADO";
        /// <summary>
        /// MONTO_PAGADO and MONTO_PAGO further down share the MONTO_PAG stem but are separate
        /// strings. DIAS_A_PAGAR and NUM_DIAS_PAGO are likewise distinct.
        /// </summary>
        public const string MONTO_PAGADO = "MONTO_PAGADO";
        public const string CORR_LIQUIDACION = "CORR_LIQUIDACION";
        public const string FECHA_PAGO = "FECHA_PAGO";
        public const string CIERRE_SIL = "CIERRE_SIL";

        /// <summary>
        /// TIPO_PAGO holds the same text as TIPO_DETALLE_PAGO. The compiler therefore rejects a
        /// switch that lists both as case labels, reporting a duplicate label. A dictionary keyed
        /// by these values sees a single key for the two.
        /// </summary>
        public const string TIPO_PAGO = "TIPO_PAGO";
        public const string ISAPRE_INTERNA = "ISAPRE_INTERNA";

        /// <summary>
        /// P_V_PERIODO, P_PERIODO and the bare PERIODO are three strings. P_V_PERIODO_ANOMES
        /// extends the first, and PERIODO also begins many PERIODO_ names, so only exact comparison
        /// isolates it.
        /// </summary>
        public const string P_V_PERIODO = "P_V_PERIODO";
        public const string P_N_CODIGO_INST_PREV = "P_N_CODIGO_INST_PREV";
        public const string P_NS_RUT_TRABAJADOR = "P_NS_RUT_TRABAJADOR";
        public const string P_V_PERIODO_ANOMES = "P_V_PERIODO_ANOMES";
        public const string P_NS_CODIGO_INST_PREV = "P_NS_CODIGO_INST_PREV";
        public const string P_N_MONTO_SUBSIDIO = "P_N_MONTO_SUBSIDIO";
        public const string P_N_DIAS_SUBSIDIO = "P_N_DIAS_SUBSIDIO";
        /// <summary>
        /// P_N_TOPE_RIS, P_N_TOPE_RIP and the P_N_VALOR_ members have unprefixed twins further
        /// down: TOPE_RIS, TOPE_RIP, VALOR_UF, VALOR_PLAN and VALOR_GES. The prefixed and bare
        /// forms are separate strings.
        /// </summary>
        public const string P_N_TOPE_RIS = "P_N_TOPE_RIS";
        public const string P_N_TOPE_RIP = "P_N_TOPE_RIP";
        public const string P_N_VALOR_UF = "P_N_VALOR_UF";
        public const string P_N_VALOR_PLAN = "P_N_VALOR_PLAN";
        public const string P_N_VALOR_GES = "P_N_VALOR_GES";
        public const string P_V_TIPO_OPERACION = "P_V_TIPO_OPERACION";



        /// <summary>
        /// P_CE_ appears only on this member. It differs from P_CS_PERIODOLQ on the next line by
        /// one letter.
        /// </summary>
        public const string P_CE_PERIODOLQ = "P_CE_PERIODOLQ";
        public const string P_CS_PERIODOLQ = "P_CS_PERIODOLQ";
        public const string P_CS_PERIODOSLQ = "P_CS_PERIODOSLQ";
        /// <summary>
        /// CODIGO_INSTITUCION_PREV ends in PREV, while LETRA_INSTITUCION_PREVISIONAL on the next
        /// line ends in PREVISIONAL. Their shortened counterparts, COD_INSTIT_PREV and
        /// LET_INSTIT_PREV, come further down. All four are separate strings.
        /// </summary>
        public const string CODIGO_INSTITUCION_PREV = "CODIGO_INSTITUCION_PREV";
        public const string LETRA_INSTITUCION_PREVISIONAL = "LETRA_INSTITUCION_PREVISIONAL";
        /// <summary>
        /// A_MES_ANO and A_NRO_DIAS share a one-letter A_ prefix. A_NRO_DIAS uses NRO, while
        /// NUM_DIAS elsewhere uses NUM.
        /// </summary>
        public const string A_MES_ANO = "A_MES_ANO";
        public const string A_NRO_DIAS = "A_NRO_DIAS";
        public const string RIS = "RIS";
        public const string RIP = "RIP";
        /// <summary>
        /// IMPONIBLE_COTIZACION and IMP_COTIZACION further down share COTIZACION. The first word is
        /// written out in one and shortened in the other, so they are two strings.
        /// </summary>
        public const string IMPONIBLE_COTIZACION = "IMPONIBLE_COTIZACION";

        /// <summary>
        /// SUBSIDIO_MONTO and SUBSIDIO_DIAS put SUBSIDIO first. P_N_MONTO_SUBSIDIO,
        /// P_N_DIAS_SUBSIDIO and MONTO_SUBSIDIO put it last. Word order is part of each string, so
        /// no form can be derived from another.
        /// </summary>
        public const string SUBSIDIO_MONTO = "SUBSIDIO_MONTO";
        public const string SUBSIDIO_DIAS = "SUBSIDIO_DIAS";
        public const string MONTO_NETO = "MONTO_NETO";

        public const string TOPE_RIS = "TOPE_RIS";
        public const string TOPE_RIP = "TOPE_RIP";
        public const string VALOR_UF = "VALOR_UF";
        public const string VALOR_PLAN = "VALOR_PLAN";
        public const string VALOR_GES = "VALOR_GES";

        public const string OBSERVACION = "OBSERVACION";
        public const string USUARIO = "USUARIO";
        /// <summary>
        /// FECHA_MODIFICACION and FEC_MODIFICACION further down differ by HA. USUARIO_MODIFICACION
        /// and MODIFICACION are two further strings on the same stem.
        /// </summary>
        public const string FECHA_MODIFICACION = "FECHA_MODIFICACION";
        public const string ZONA_LICENCIA = "ZONA_LICENCIA";


        public const string MONTO_PAGO = "MONTO_PAGO";
        public const string P_V_TIPO_PAGO = "P_V_TIPO_PAGO";
        public const string P_N_ISAPRE_INTERNA = "P_N_ISAPRE_INTERNA";
        public const string P_N_NUMERO_SECUENCIA = "P_N_NUMERO_SECUENCIA";
        /// <summary>
        /// NUM_SECUENCIA, CANTIDAD_REGISTROS and MONTO_SECUENCIA have one-word counterparts shortly
        /// after: NUMEROSECUENCIA, CANTIDADREGISTROS and MONTOSECUENCIA. NUM_SECUENCIA and
        /// NUMEROSECUENCIA also differ in NUM versus NUMERO, so removing underscores does not turn
        /// one into the other.
        /// </summary>
        public const string NUM_SECUENCIA = "NUM_SECUENCIA";
        public const string PERIODO = "PERIODO";
        public const string CANTIDAD_REGISTROS = "CANTIDAD_REGISTROS";
        public const string MONTO_SECUENCIA = "MONTO_SECUENCIA";
        public const string CODIGO_OCM = "CODIGO_OCM";

        /// <summary>
        /// The value of this member is not its own name. It equals P_CS_DATOS_RESUMEN_PAGO, so
        /// binding through it targets that parameter.
        /// </summary>
        public const string P_N_NRO_TRANSACCION = "P_CS_DATOS_RESUMEN_PAGO";
        /// <summary>
        /// Like the line above, this value equals P_CS_DATOS_RESUMEN_PAGO. Three members therefore
        /// resolve to one name.
        /// </summary>
        public const string P_CS_REG_PAGO_PREVISIONALES = "P_CS_DATOS_RESUMEN_PAGO";
        /// <summary>
        /// P_N_NUMERO_TRANSACCION holds its own name. P_N_NRO_TRANSACCION just above looks alike
        /// but sends different text, so choose between them by value.
        /// </summary>
        public const string P_N_NUMERO_TRANSACCION = "P_N_NUMERO_TRANSACCION";
        public const string P_V_TIPO_ESTADO = "P_V_TIPO_ESTADO";
        public const string COD_INSTIT_PREV = "COD_INSTIT_PREV";
        public const string LET_INSTIT_PREV = "LET_INSTIT_PREV";
        public const string IMP_COTIZACION = "IMP_COTIZACION";
        public const string FEC_MODIFICACION = "FEC_MODIFICACION";
        public const string MONTOSECUENCIA = "MONTOSECUENCIA";
        public const string CANTIDADREGISTROS = "CANTIDADREGISTROS";
        public const string NUMEROSECUENCIA = "NUMEROSECUENCIA";
        /// <summary>
        /// P_C_DATOS_LIQ_PAGO has the P_C_DATOS_ prefix but sits apart from that group.
        /// P_C_DATOS_LIQUIDACIONES, near the top of the class, is a different string.
        /// </summary>
        public const string P_C_DATOS_LIQ_PAGO = "P_C_DATOS_LIQ_PAGO";



        /// <summary>
        /// NUMEROINTERNODOCUMENTO has no underscores, unlike NUMERO_DOCUMENTO below. The two are
        /// different names.
        /// </summary>
        public const string NUMEROINTERNODOCUMENTO = "NUMEROINTERNODOCUMENTO";



        /// <summary>
        /// RUTCONSULTA, FECHAPRESTACION and IDIMAGEN have no underscores. FECHA_PRESTACION,
        /// ID_IMAGEN_ANEXO and IDIMAGENANEXO elsewhere are different strings.
        /// </summary>
        public const string RUTCONSULTA = "RUTCONSULTA";
        public const string FECHAPRESTACION = "FECHAPRESTACION";

        public const string IDIMAGEN = "IDIMAGEN";

        /// <summary>
        /// From here, most document and validation fields exist twice: once with underscores
        /// (NUMERO_DOCUMENTO) and once without (NUMERODOCUMENTO, in the block after
        /// ID_PRESTADOR_IN). The two forms are separate strings, so use the one the target
        /// procedure or result set declares.
        /// </summary>
        public const string NUMERO_DOCUMENTO = "NUMERO_DOCUMENTO";
        /// <summary>
        /// Several names here come as a pair: a plain member and a _CODIGO member. Examples are
        /// TIPO_DOCUMENTO and TIPO_DOCUMENTO_CODIGO, and CONDICION_DOCUMENTOS and
        /// CONDICION_DOCUMENTOS_CODIGO. A starts-with match on the shorter name also hits the
        /// _CODIGO one.
        /// </summary>
        public const string TIPO_DOCUMENTO = "TIPO_DOCUMENTO";
        public const string TIPO_DOCUMENTO_CODIGO = "TIPO_DOCUMENTO_CODIGO";
        /// <summary>
        /// CONDICION_DOCUMENTOS ends in the plural DOCUMENTOS, while NUMERO_DOCUMENTO,
        /// TIPO_DOCUMENTO and FECHA_DOCUMENTO are singular. The one-word form, CONDICIONDOCUMENTOS,
        /// keeps the S as well.
        /// </summary>
        public const string CONDICION_DOCUMENTOS = "CONDICION_DOCUMENTOS";
        public const string CONDICION_DOCUMENTOS_CODIGO = "CONDICION_DOCUMENTOS_CODIGO";
        public const string FECHA_DOCUMENTO = "FECHA_DOCUMENTO";
        /// <summary>
        /// DV_RUT_PRESTADOR, DV_PRESTADOR further down and DVRUTPRESTADOR are three separate
        /// strings. DV_PRESTADOR lacks the RUT_ in the middle.
        /// </summary>
        public const string DV_RUT_PRESTADOR = "DV_RUT_PRESTADOR";
        public const string CALLE_PRESTADOR = "CALLE_PRESTADOR";
        public const string NUMERO_PRESTADOR = "NUMERO_PRESTADOR";
        public const string COMUNA_PRESTADOR = "COMUNA_PRESTADOR";
        public const string CIUDAD_PRESTADOR = "CIUDAD_PRESTADOR";
        public const string RUT_BENEFICIARIO = "RUT_BENEFICIARIO";
        /// <summary>
        /// DV_BENEFICIARIO and DV_RUT_BENEFICIARIO, two lines down, are both members. Only
        /// DV_RUT_BENEFICIARIO reappears in the one-word block, as DVRUTBENEFICIARIO.
        /// </summary>
        public const string DV_BENEFICIARIO = "DV_BENEFICIARIO";
        public const string NOMBRE_COMPLETO_AFILIADO = "NOMBRE_COMPLETO_AFILIADO";
        public const string DV_RUT_BENEFICIARIO = "DV_RUT_BENEFICIARIO";
        public const string NOMBRE_BENEFICIARIO = "NOMBRE_BENEFICIARIO";
        public const string RUT_MEDICO_TRATANTE = "RUT_MEDICO_TRATANTE";
        /// <summary>
        /// This value joins RUT and MEDICO with no underscore, unlike RUT_MEDICO_TRATANTE on the
        /// line above. The one-word form DVRUTMEDICOTRATANTE reads the same either way, but this
        /// underscore form must be copied exactly.
        /// </summary>
        public const string DV_RUTMEDICO_TRATANTE = "DV_RUTMEDICO_TRATANTE";
        public const string NOMBRES_MEDICO_TRATANTE = "NOMBRES_MEDICO_TRATANTE";
        /// <summary>
        /// APELLIDO_PATERNO_MEDICO_TRATANTE and APELLIDO_MATERNO_MEDICO_TRATANTE are 32 characters
        /// each. Their one-word forms are 29. This class therefore holds values on both sides of 30
        /// characters.
        /// </summary>
        public const string APELLIDO_PATERNO_MEDICO_TRATANTE = "APELLIDO_PATERNO_MEDICO_TRATANTE";
        public const string APELLIDO_MATERNO_MEDICO_TRATANTE = "APELLIDO_MATERNO_MEDICO_TRATANTE";
        public const string CODIGO_ESPECIALIDAD_TRATANTE = "CODIGO_ESPECIALIDAD_TRATANTE";
        public const string ESPECIALIDAD_TRATANTE_BOLETA = "ESPECIALIDAD_TRATANTE_BOLETA";
        public const string TITULO_PROFESIONAL_SIS = "TITULO_PROFESIONAL_SIS";
        /// <summary>
        /// The five ESPECIALIDAD_TRATANTE_SIS_ members end in _1 to _5, and their one-word forms
        /// end in the bare digits 1 to 5. Code that builds these names from an index must produce
        /// exactly one of the two spellings, for example ESPECIALIDAD_TRATANTE_SIS_3 or
        /// ESPECIALIDADTRATANTESIS3.
        /// </summary>
        public const string ESPECIALIDAD_TRATANTE_SIS_1 = "ESPECIALIDAD_TRATANTE_SIS_1";
        public const string ESPECIALIDAD_TRATANTE_SIS_2 = "ESPECIALIDAD_TRATANTE_SIS_2";
        public const string ESPECIALIDAD_TRATANTE_SIS_3 = "ESPECIALIDAD_TRATANTE_SIS_3";
        public const string ESPECIALIDAD_TRATANTE_SIS_4 = "ESPECIALIDAD_TRATANTE_SIS_4";
        public const string ESPECIALIDAD_TRATANTE_SIS_5 = "ESPECIALIDAD_TRATANTE_SIS_5";
        public const string N_CANTIDAD_DE_PRESTACIONES = "N_CANTIDAD_DE_PRESTACIONES";
        public const string MONTO_DE_LAS_PRESTACIONES = "MONTO_DE_LAS_PRESTACIONES";
        public const string MONTO_RETENCION = "MONTO_RETENCION";
        public const string MONTO_IVA = "MONTO_IVA";
        public const string CLASIFICACION_PRESTACION = "CLASIFICACION_PRESTACION";
        public const string CLASIFICACION_PRESTACION_CODIGO = "CLASIFICACION_PRESTACION_CODIGO";
        public const string BOLETA_POSIBLE_FRAUDE = "BOLETA_POSIBLE_FRAUDE";
        /// <summary>
        /// The value contains two consecutive underscores before SII, matching the identifier. The
        /// no-underscore form is VALIDACIONSIIBHE.
        /// </summary>
        public const string VALIDACION__SII_BHE = "VALIDACION__SII_BHE";
        /// <summary>
        /// PRESTACIONES also ends VALIDA_ANEXO_PRESTACIONES, ICM_PRESTACIONES, ID_PRESTACIONES and
        /// JSONPRESTACIONES, so an ends-with test on it is ambiguous.
        /// </summary>
        public const string PRESTACIONES = "PRESTACIONES";
        /// <summary>
        /// Each VALIDA_ and VISACION_AVANZADA_ member from here to DOCUMENTOS_ANEXOS reappears
        /// below in one-word form. The seven that contain DCTO appear a third time with DOCUMENTO
        /// written out. For example, VALIDA_DCTO_DUPLICADO has the forms VALIDADCTODUPLICADO and
        /// VALIDADOCUMENTODUPLICADO.
        /// </summary>
        public const string VALIDA_VIGENCIA_BENEFICIARIO = "VALIDA_VIGENCIA_BENEFICIARIO";
        public const string VALIDA_NUEVAS_DIRECCIONES_PRESTADOR = "VALIDA_NUEVAS_DIRECCIONES_PRESTADOR";
        public const string VALIDA_MEDICO_DCTO_ANEXO = "VALIDA_MEDICO_DCTO_ANEXO";
        public const string VALIDA_DCTO_DUPLICADO = "VALIDA_DCTO_DUPLICADO";
        public const string VALIDA_DCTO_PAGADO = "VALIDA_DCTO_PAGADO";
        public const string VALIDA_DCTO_COBRO_CON_ANEXO = "VALIDA_DCTO_COBRO_CON_ANEXO";
        public const string VALIDA_ANEXO_PRESTACIONES = "VALIDA_ANEXO_PRESTACIONES";
        public const string VALIDA_VIGENCIA_DCTO_COBRO = "VALIDA_VIGENCIA_DCTO_COBRO";
        public const string VALIDA_VIGENCIA_DCTO_ANEXO = "VALIDA_VIGENCIA_DCTO_ANEXO";
        /// <summary>
        /// This name begins with the whole of VALIDA_VIGENCIA_DCTO_COBRO and ends in ANEXO, like
        /// VALIDA_VIGENCIA_DCTO_ANEXO. Only full-string comparison separates the three, and the
        /// same holds for their one-word and DOCUMENTO forms.
        /// </summary>
        public const string VALIDA_VIGENCIA_DCTO_COBRO_ANEXO = "VALIDA_VIGENCIA_DCTO_COBRO_ANEXO";
        public const string VALIDA_GES = "VALIDA_GES";
        public const string VALIDA_OCM = "VALIDA_OCM";
        public const string VISACION_AVANZADA_CLASIFICACION = "VISACION_AVANZADA_CLASIFICACION";
        public const string VISACION_AVANZADA_ARANCEL = "VISACION_AVANZADA_ARANCEL";
        public const string DOCUMENTOS_ANEXOS = "DOCUMENTOS_ANEXOS";
        public const string ID_DIRECCION = "ID_DIRECCION";
        public const string ID_IMAGEN_ANEXO = "ID_IMAGEN_ANEXO";
        /// <summary>
        /// P_UNICIDAD keeps a P_ prefix among column-style names. Its one-word form PUNICIDAD also
        /// drops that underscore, so the two differ by exactly one character.
        /// </summary>
        public const string P_UNICIDAD = "P_UNICIDAD";
        /// <summary>
        /// Removing underscores from a member above usually gives its one-word counterpart here,
        /// but not always. NUMEROCANTIDADPRESTACIONES and MONTOPRESTACIONES do not come from
        /// N_CANTIDAD_DE_PRESTACIONES or MONTO_DE_LAS_PRESTACIONES that way. Those yield
        /// NCANTIDADDEPRESTACIONES and MONTODELASPRESTACIONES, which are also members.
        /// </summary>
        public const string NUMERODOCUMENTO = "NUMERODOCUMENTO";
        public const string TIPODOCUMENTO = "TIPODOCUMENTO";
        public const string TIPODOCUMENTOCODIGO = "TIPODOCUMENTOCODIGO";
        public const string CONDICIONDOCUMENTOS = "CONDICIONDOCUMENTOS";
        public const string CONDICIONDOCUMENTOSCODIGO = "CONDICIONDOCUMENTOSCODIGO";
        public const string FECHADOCUMENTO = "FECHADOCUMENTO";
        public const string DVRUTPRESTADOR = "DVRUTPRESTADOR";
        public const string CALLEPRESTADOR = "CALLEPRESTADOR";
        public const string NUMEROPRESTADOR = "NUMEROPRESTADOR";
        public const string COMUNAPRESTADOR = "COMUNAPRESTADOR";
        public const string CIUDADPRESTADOR = "CIUDADPRESTADOR";
        public const string RUTBENEFICIARIO = "RUTBENEFICIARIO";
        public const string DVRUTBENEFICIARIO = "DVRUTBENEFICIARIO";
        public const string NOMBREBENEFICIARIO = "NOMBREBENEFICIARIO";
        public const string RUTMEDICOTRATANTE = "RUTMEDICOTRATANTE";
        public const string DVRUTMEDICOTRATANTE = "DVRUTMEDICOTRATANTE";
        public const string NOMBRESMEDICOTRATANTE = "NOMBRESMEDICOTRATANTE";
        public const string APELLIDOPATERNOMEDICOTRATANTE = "APELLIDOPATERNOMEDICOTRATANTE";
        public const string APELLIDOMATERNOMEDICOTRATANTE = "APELLIDOMATERNOMEDICOTRATANTE";
        public const string CODIGOESPECIALIDADTRATANTE = "CODIGOESPECIALIDADTRATANTE";
        public const string ESPECIALIDADTRATANTEBOLETA = "ESPECIALIDADTRATANTEBOLETA";
        public const string TITULOPROFESIONALSIS = "TITULOPROFESIONALSIS";
        public const string ESPECIALIDADTRATANTESIS1 = "ESPECIALIDADTRATANTESIS1";
        public const string ESPECIALIDADTRATANTESIS2 = "ESPECIALIDADTRATANTESIS2";
        public const string ESPECIALIDADTRATANTESIS3 = "ESPECIALIDADTRATANTESIS3";
        public const string ESPECIALIDADTRATANTESIS4 = "ESPECIALIDADTRATANTESIS4";
        public const string ESPECIALIDADTRATANTESIS5 = "ESPECIALIDADTRATANTESIS5";
        public const string NCANTIDADDEPRESTACIONES = "NCANTIDADDEPRESTACIONES";
        public const string MONTODELASPRESTACIONES = "MONTODELASPRESTACIONES";
        public const string MONTORETENCION = "MONTORETENCION";
        public const string MONTOIVA = "MONTOIVA";
        public const string CLASIFICACIONPRESTACION = "CLASIFICACIONPRESTACION";
        public const string CLASIFICACIONPRESTACIONCODIGO = "CLASIFICACIONPRESTACIONCODIGO";
        public const string BOLETAPOSIBLEFRAUDE = "BOLETAPOSIBLEFRAUDE";
        public const string VALIDACIONSIIBHE = "VALIDACIONSIIBHE";
        /// <summary>
        /// ID_PRESTADOR_IN keeps its underscores inside the one-word block. It differs from
        /// ID_PRESTADOR further down only by the _IN ending, which RUT_BENEFICIARIO_IN and
        /// PERIODO_PROCESO_IN also use.
        /// </summary>
        public const string ID_PRESTADOR_IN = "ID_PRESTADOR_IN";
        public const string VALIDAVIGENCIABENEFICIARIO = "VALIDAVIGENCIABENEFICIARIO";
        public const string VALIDANUEVASDIRECCIONESPRESTADOR = "VALIDANUEVASDIRECCIONESPRESTADOR";
        public const string VALIDAMEDICODCTOANEXO = "VALIDAMEDICODCTOANEXO";
        public const string VALIDADCTODUPLICADO = "VALIDADCTODUPLICADO";
        public const string VALIDADCTOPAGADO = "VALIDADCTOPAGADO";
        public const string VALIDADCTOCOBROCONANEXO = "VALIDADCTOCOBROCONANEXO";
        public const string VALIDAANEXOPRESTACIONES = "VALIDAANEXOPRESTACIONES";
        public const string VALIDAVIGENCIADCTOCOBRO = "VALIDAVIGENCIADCTOCOBRO";
        public const string VALIDAVIGENCIADCTOANEXO = "VALIDAVIGENCIADCTOANEXO";
        public const string VALIDAVIGENCIADCTOCOBROANEXO = "VALIDAVIGENCIADCTOCOBROANEXO";
        public const string VALIDAGES = "VALIDAGES";
        public const string VALIDAOCM = "VALIDAOCM";
        public const string VISACIONAVANZADACLASIFICACION = "VISACIONAVANZADACLASIFICACION";
        public const string VISACIONAVANZADAARANCEL = "VISACIONAVANZADAARANCEL";
        public const string DOCUMENTOSANEXOS = "DOCUMENTOSANEXOS";
        public const string IDDIRECCION = "IDDIRECCION";
        public const string IDIMAGENANEXO = "IDIMAGENANEXO";
        public const string PUNICIDAD = "PUNICIDAD";
        /// <summary>
        /// MONTOTOTAL, NOMBREPRESTADOR and RUTPRESTADOR are the one-word forms of MONTO_TOTAL,
        /// NOMBRE_PRESTADOR and RUT_PRESTADOR. Those underscore forms sit much earlier in the
        /// class, not in the block above.
        /// </summary>
        public const string MONTOTOTAL = "MONTOTOTAL";
        public const string NOMBREPRESTADOR = "NOMBREPRESTADOR";
        public const string RUTPRESTADOR = "RUTPRESTADOR";
        public const string NUMEROCANTIDADPRESTACIONES = "NUMEROCANTIDADPRESTACIONES";
        public const string MONTOPRESTACIONES = "MONTOPRESTACIONES";
        public const string JSONPRESTACIONES = "JSONPRESTACIONES";
        /// <summary>
        /// These spell DOCUMENTO in full, whereas the VALIDA...DCTO... members above abbreviate it.
        /// Each set is a different name.
        /// </summary>
        public const string VALIDAMEDICODOCUMENTOANEXO = "VALIDAMEDICODOCUMENTOANEXO";
        public const string VALIDADOCUMENTODUPLICADO = "VALIDADOCUMENTODUPLICADO";
        public const string VALIDADOCUMENTOPAGADO = "VALIDADOCUMENTOPAGADO";
        public const string VALIDADOCUMENTOCOBROCONANEXO = "VALIDADOCUMENTOCOBROCONANEXO";
        public const string VALIDAVIGENCIADOCUMENTOCOBRO = "VALIDAVIGENCIADOCUMENTOCOBRO";
        public const string VALIDAVIGENCIADOCUMENTOANEXO = "VALIDAVIGENCIADOCUMENTOANEXO";
        public const string VALIDAVIGENCIADOCUMENTOCOBROANEXO = "VALIDAVIGENCIADOCUMENTOCOBROANEXO";
        public const string JSONDOCUMENTOSANEXOS = "JSONDOCUMENTOSANEXOS";
        public const string TIPO_SOLICITUD = "TIPO_SOLICITUD";
        /// <summary>
        /// P_ID_ISAPRE, P_COD_PLAN and P_NUM_DOCUMENTO have no type letter after P_.
        /// P_NUM_DOCUMENTO uses NUM, so it is not NUMERO_DOCUMENTO with a prefix added.
        /// </summary>
        public const string P_ID_ISAPRE = "P_ID_ISAPRE";
        public const string P_COD_PLAN = "P_COD_PLAN";
        public const string P_NUM_DOCUMENTO = "P_NUM_DOCUMENTO";
        public const string GES = "GES";
        public const string NOMBREINTEGRANTE = "NOMBREINTEGRANTE";
        public const string OCM = "OCM";
        public const string RUTINTEGRANTE = "RUTINTEGRANTE";
        public const string TIPO = "TIPO";
        public const string P_V_RUTA = "P_V_RUTA";
        /// <summary>
        /// P_ID_PROCESO, PROCESO, ID_PROCESO_EJECUCION, I_NPROCESO and ID_SUB_PROCESOS are distinct
        /// names built around PROCESO.
        /// </summary>
        public const string P_ID_PROCESO = "P_ID_PROCESO";
        public const string PROCESO = "PROCESO";
        /// <summary>
        /// NOMBREARCHIVO is a single word. NOMBRE_ARCHIVO, much further down, is a separate member
        /// whose value differs by one underscore.
        /// </summary>
        public const string NOMBREARCHIVO = "NOMBREARCHIVO";
        public const string P_ESTADO = "P_ESTADO";
        public const string P_ERROR_CODIGO = "P_ERROR_CODIGO";
        public const string P_ERROR_GLOSA = "P_ERROR_GLOSA";
        public const string ID_VEN = "ID_VEN";
        public const string RUT_VEN = "RUT_VEN";
        public const string DV_VEN = "DV_VEN";
        public const string NOM_VEN = "NOM_VEN";
        /// <summary>
        /// AP_PAT_VEN and AP_MAT_VEN shorten in the same way as AP_PAT_AFI and AP_MAT_AFI further
        /// down. AP_PATERNO_AFILIADO and P_N_AP_PATERNO_AFILIADO use the longer PATERNO. Each of
        /// these is its own string.
        /// </summary>
        public const string AP_PAT_VEN = "AP_PAT_VEN";
        public const string AP_MAT_VEN = "AP_MAT_VEN";
        /// <summary>
        /// TIPO_DE_TRABAJADOR, TIPO_TRABAJADOR and TRABAJADOR further down are three separate
        /// names. The first two differ only by DE_.
        /// </summary>
        public const string TIPO_DE_TRABAJADOR = "TIPO_DE_TRABAJADOR";
        public const string DIRECCION_AFILIADO = "DIRECCION_AFILIADO";
        public const string COMUNA_AFILIADO = "COMUNA_AFILIADO";
        public const string CIUDAD_AFILIADO = "CIUDAD_AFILIADO";
        public const string PLAN_I = "PLAN_I";
        /// <summary>
        /// FONO1 and FONO2 join the digit directly, with no underscore. The RUT_EMP_1 and RUT_EMP_2
        /// groups later use _1 and _2, so the two numbering styles cannot be swapped.
        /// </summary>
        public const string FONO1 = "FONO1";
        public const string FONO2 = "FONO2";
        public const string EMAIL_AFI = "EMAIL_AFI";
        public const string RUT_EMP = "RUT_EMP";
        public const string DV_EMP = "DV_EMP";
        public const string NOMBRE_EMP = "NOMBRE_EMP";
        /// <summary>
        /// RUT_NUEVA_EMP and DV_NUEVA_EMP go with NOM_NUEVA_EMP, while RUT_EMP and DV_EMP go with
        /// NOMBRE_EMP. The choice of NOM or NOMBRE differs between the two groups and is part of
        /// each string.
        /// </summary>
        public const string RUT_NUEVA_EMP = "RUT_NUEVA_EMP";
        public const string DV_NUEVA_EMP = "DV_NUEVA_EMP";
        public const string NOM_NUEVA_EMP = "NOM_NUEVA_EMP";
        public const string PACTADO = "PACTADO";
        public const string FECHA_INICIO_PERIODO = "FECHA_INICIO_PERIODO";
        public const string FECHA_FIN_PERIODO = "FECHA_FIN_PERIODO";
        /// <summary>
        /// The PI_ and PO_ names put a single letter straight after the underscore, with no further
        /// separator. PI_DFECHA and PI_VFECHA differ only in that letter, so both must be spelled
        /// out exactly.
        /// </summary>
        public const string PI_NRUT = "PI_NRUT";
        public const string PI_DFECHA = "PI_DFECHA";
        public const string PI_NIDISAPRE = "PI_NIDISAPRE";
        public const string PI_VGLOSABUSQUEDA = "PI_VGLOSABUSQUEDA";
        public const string PI_VFECHA = "PI_VFECHA";
        public const string PO_NERROR = "PO_NERROR";
        public const string PO_VDESCERROR = "PO_VDESCERROR";
        public const string DV_PRESTADOR = "DV_PRESTADOR";
        public const string FLAG_PERIODO = "FLAG_PERIODO";

        public const string NOM_AFILIADO = "NOM_AFILIADO";
        public const string AP_PAT_AFI = "AP_PAT_AFI";
        public const string AP_MAT_AFI = "AP_MAT_AFI";
        /// <summary>
        /// M_PROGRAMADAS, M_REALIZADAS_P and M_REALIZADAS_N_P share words with the longer
        /// NUMERO_MEDICIONES_ names further down, the longest of which is 43 characters.
        /// M_REALIZADAS_P and M_REALIZADAS_N_P both begin with M_REALIZADAS_, so starts-with
        /// matching confuses them.
        /// </summary>
        public const string M_PROGRAMADAS = "M_PROGRAMADAS";
        public const string M_REALIZADAS_P = "M_REALIZADAS_P";
        public const string M_REALIZADAS_N_P = "M_REALIZADAS_N_P";
        public const string ADH_FARMACOLOGICA = "ADH_FARMACOLOGICA";
        public const string FECHA_INGRESO = "FECHA_INGRESO";
        public const string FECHA_EGRESO = "FECHA_EGRESO";
        public const string SIGLA = "SIGLA";
        /// <summary>
        /// ID_CUADRA further down is a prefix of ID_CUADRATURA, so a starts-with test on it matches
        /// both. UPDATE_CUADRATURA and UPDATE_DETALLE_CUADRATURA are likewise two separate names.
        /// </summary>
        public const string ID_CUADRATURA = "ID_CUADRATURA";
        public const string TIENE_OBSERVACIONES = "TIENE_OBSERVACIONES";
        public const string JSON_OBSERVACIONES = "JSON_OBSERVACIONES";
        public const string DESCRIPCION = "DESCRIPCION";
        public const string SLA = "SLA";
        public const string FLAG_INGRESO = "FLAG_INGRESO";
        public const string FLAG_EGRESO = "FLAG_EGRESO";
        public const string PATOLOGIAS = "PATOLOGIAS";
        public const string COD_PATOLOGIA = "COD_PATOLOGIA";
        public const string FLAG_PATOLOGIA = "FLAG_PATOLOGIA";
        public const string ALERTA = "ALERTA";
        public const string FLAG_OPERACION = "FLAG_OPERACION";
        /// <summary>
        /// CONDITIONS and INFORMATION are English words among Spanish names. CONDICIONES_ESPECIALES
        /// and FECHA_INFORMACION elsewhere are unrelated strings.
        /// </summary>
        public const string CONDITIONS = "CONDITIONS";
        public const string INFORMATION = "INFORMATION";
        /// <summary>
        /// CODIGO_ESTADO, COD_ESTADO a few lines down, and COD_ESTADO_VIGENCIA are three names.
        /// COD_ESTADO is a prefix of COD_ESTADO_VIGENCIA.
        /// </summary>
        public const string CODIGO_ESTADO = "CODIGO_ESTADO";
        public const string JSON_DATOS_CUADRATURA = "JSON_DATOS_CUADRATURA";
        public const string JSON_DATOS_ENTRADA = "JSON_DATOS_ENTRADA";
        public const string JSON_ESTADOS = "JSON_ESTADOS";
        public const string JSON_PATOLOGIA = "JSON_PATOLOGIA";
        public const string COD_ESTADO = "COD_ESTADO";
        public const string PERIODO_CIERRE = "PERIODO_CIERRE";
        public const string CODIGO_PRESTADOR = "CODIGO_PRESTADOR";
        public const string JSON_NUEVA_PRESTACION = "JSON_NUEVA_PRESTACION";
        public const string UPDATE_DETALLE_CUADRATURA = "UPDATE_DETALLE_CUADRATURA";
        public const string ID_CUADRA = "ID_CUADRA";
        public const string UPDATE_CUADRATURA = "UPDATE_CUADRATURA";
        public const string FECHA_CREACION = "FECHA_CREACION";
        /// <summary>
        /// PRESION_ARTERIAL_M here, and PRESION_ARTERIAL_S and PRESION_ARTERIAL_D further down, end
        /// in one letter, while _MEDIA, _SISTOLICA and _DIASTOLICA spell the word out.
        /// PRESION_ARTERIAL_M is a prefix of PRESION_ARTERIAL_MEDIA.
        /// </summary>
        public const string PRESION_ARTERIAL_M = "PRESION_ARTERIAL_M";
        public const string ENF_DM = "ENF_DM";
        public const string ENF_EPOC = "ENF_EPOC";
        public const string ENF_HTA = "ENF_HTA";
        public const string ENF_ICC = "ENF_ICC";
        public const string NUMERO_MEDICIONES_PROGRAMADAS = "NUMERO_MEDICIONES_PROGRAMADAS";
        public const string NUMERO_MEDICIONES_REALIZADAS_PROGRAMADAS = "NUMERO_MEDICIONES_REALIZADAS_PROGRAMADAS";
        public const string NUMERO_MEDICIONES_REALIZADAS_NO_PROGRAMADAS = "NUMERO_MEDICIONES_REALIZADAS_NO_PROGRAMADAS";
        public const string HEMOGLOBINA_HBA1C = "HEMOGLOBINA_HBA1C";
        public const string PROMEDIO_GLICEMIA = "PROMEDIO_GLICEMIA";
        public const string PRESION_ARTERIAL_SISTOLICA = "PRESION_ARTERIAL_SISTOLICA";
        public const string PRESION_ARTERIAL_DIASTOLICA = "PRESION_ARTERIAL_DIASTOLICA";
        public const string PRESION_ARTERIAL_MEDIA = "PRESION_ARTERIAL_MEDIA";
        public const string FRECUENCIA_CARDIACA = "FRECUENCIA_CARDIACA";
        public const string CANTIDAD_DERIVACIONES_URGENCIA = "CANTIDAD_DERIVACIONES_URGENCIA";
        public const string TEST_MORISKY_GREEN = "TEST_MORISKY_GREEN";
        public const string ENCUESTA_PHQ_9 = "ENCUESTA_PHQ_9";
        public const string ALERTAS_O_DESCOMPENSACIONES = "ALERTAS_O_DESCOMPENSACIONES";
        public const string BOTON_RESPUESTA_INMEDIATA = "BOTON_RESPUESTA_INMEDIATA";
        /// <summary>
        /// ID_PREST is a prefix of ID_PRESTADOR, ID_PRESTADOR_IN, ID_PRESTADOR_ORIGEN and
        /// ID_PRESTACIONES, and all five are separate members.
        /// </summary>
        public const string ID_PRESTADOR = "ID_PRESTADOR";
        public const string ID_PROCESO_EJECUCION = "ID_PROCESO_EJECUCION";
        public const string ID_ESTADO = "ID_ESTADO";
        public const string COINCIDENCIA_LIKE = "COINCIDENCIA_LIKE";
        public const string ID_MEDICO = "ID_MEDICO";
        public const string ID_ENFERMERA = "ID_ENFERMERA";
        public const string ID_LOGISTICA = "ID_LOGISTICA";
        public const string ID_AGENDADOR = "ID_AGENDADOR";
        public const string ID_SEMANA_INICIO = "ID_SEMANA_INICIO";
        public const string FLAG_EXCEPCION = "FLAG_EXCEPCION";
        public const string FLAG_TRABAJADOR_ACTIVO = "FLAG_TRABAJADOR_ACTIVO";
        public const string FLAG_NUEVO_MODELO = "FLAG_NUEVO_MODELO";
        public const string OBSERVACIONES = "OBSERVACIONES";
        public const string FECHA = "FECHA";
        /// <summary>
        /// COD_PRESTACION, CODIGO_PRESTACION and COD_PREST are three spellings. GLOSA_PRESTACION
        /// and GLOSA_PREST likewise differ in how much of the word they keep.
        /// </summary>
        public const string COD_PRESTACION = "COD_PRESTACION";
        public const string CANTIDAD = "CANTIDAD";
        public const string VALOR_TOTAL = "VALOR_TOTAL";
        public const string BONIFICACION_ISAPRE = "BONIFICACION_ISAPRE";
        public const string BCC = "BCC";
        public const string ESTADO_BONO = "ESTADO_BONO";
        public const string NUM_BONO = "NUM_BONO";
        public const string EMISOR = "EMISOR";
        /// <summary>
        /// PI_VICM and P_VID_ICM differ in prefix and in the underscore before ICM. ID_ICM and
        /// CODIGO_ICM further down are further strings.
        /// </summary>
        public const string PI_VICM = "PI_VICM";
        public const string P_VID_ICM = "P_VID_ICM";
        public const string P_NRUT_AFILIADO = "P_NRUT_AFILIADO";
        public const string P_NMOSTRARMENSAJE = "P_NMOSTRARMENSAJE";
        public const string P_VMENSAJE_SALIDA = "P_VMENSAJE_SALIDA";
        /// <summary>
        /// The value contains a slash, not an underscore, even though the identifier uses an
        /// underscore. Any consumer that treats the name as an identifier must quote it.
        /// </summary>
        public const string MOD_PAGO = "MOD/PAGO";
        public const string USUARIO_CREACION = "USUARIO_CREACION";
        public const string USUARIO_MODIFICACION = "USUARIO_MODIFICACION";
        public const string RUT_BENEFICIARIO_IN = "RUT_BENEFICIARIO_IN";
        /// <summary>
        /// TOTAL_PERIODO_ACTUAL and TOTAL_PERIODO_ANTERIOR end like PERIODO_ACTUAL and
        /// PERIODO_ANTERIOR further down. The TOTAL_ prefix makes them separate strings, and TOTAL
        /// alone is a third name.
        /// </summary>
        public const string TOTAL = "TOTAL";
        public const string TOTAL_PERIODO_ACTUAL = "TOTAL_PERIODO_ACTUAL";
        public const string TOTAL_PERIODO_ANTERIOR = "TOTAL_PERIODO_ANTERIOR";
        /// <summary>
        /// LISTA_IDS is uppercase throughout, while the v_LISTA_ members further down start with a
        /// lowercase v. With ordinal, case-sensitive comparison no V_LISTA_ spelling reaches them.
        /// </summary>
        public const string LISTA_IDS = "LISTA_IDS";



        public const string INSERT_UPDATE_PRESTADOR = "INSERT_UPDATE_PRESTADOR";
        public const string PERIODO_PROCESO_IN = "PERIODO_PROCESO_IN";
        public const string ID_MONITOREO = "ID_MONITOREO";
        public const string JSON_UPDATE_HISTORICO = "JSON_UPDATE_HISTORICO";
        public const string ID = "ID";
        public const string ULTIMO_PERIODO = "ULTIMO_PERIODO";
        public const string CANTIDAD_BENEFICIARIOS = "CANTIDAD_BENEFICIARIOS";
        public const string VALIDACION_HISTORICA = "VALIDACION_HISTORICA";
        public const string FLAG_HISTORICO = "FLAG_HISTORICO";
        public const string PERIODO_ACTUAL = "PERIODO_ACTUAL";
        public const string PERIODO_ANTERIOR = "PERIODO_ANTERIOR";

        /// <summary>
        /// ID_EMPRESA, ID_EMP further down, and the value ID_EMPRESA_DIVISION are three strings.
        /// ID_EMPRESA is a prefix of the third, and ID_EMP is a prefix of both of the others.
        /// </summary>
        public const string ID_EMPRESA = "ID_EMPRESA";
        public const string P_BASES_MULTIEMPLEADOR = "P_BASES_MULTIEMPLEADOR";
        /// <summary>
        /// The identifier suggests a procedure parameter, but the value is the mixed-case
        /// CursorFunCartas. The case is part of the string and is kept as written.
        /// </summary>
        public const string P_SE_07_GEN_CARTAS_FUN = "CursorFunCartas";
        public const string P_GENERAR_FUN = "P_GENERAR_FUN";

        /// <summary>
        /// RAZ_SOC, FAX_EMP, EMAIL_EMP and DIRECC_EMP share words with NOMBRE_RAZON_SOCIAL,
        /// FAX_EMPLEADOR, EMAIL_EMPLEADOR and DIRECCION_EMPLEADOR further down. Each short and long
        /// spelling is a separate string.
        /// </summary>
        public const string RAZ_SOC = "RAZ_SOC";
        public const string FAX_EMP = "FAX_EMP";
        public const string EMAIL_EMP = "EMAIL_EMP";
        public const string CAS_EMP = "CAS_EMP";
        public const string DIRECC_EMP = "DIRECC_EMP";
        public const string RUT_REP_LEG = "RUT_REP_LEG";
        public const string DV_REP_LEG = "DV_REP_LEG";
        public const string NOM_REP_LEG = "NOM_REP_LEG";
        public const string DCTO_AUT_CRE = "DCTO_AUT_CRE";
        /// <summary>
        /// FEC_CREACION here, FECHA_CREACION earlier and USUARIO_CREACION are three different
        /// strings. FEC_ULT_ACT and ACT_POR use ACT, which also ends P_N_OPERADORACT and the other
        /// ACT-suffixed names.
        /// </summary>
        public const string FEC_CREACION = "FEC_CREACION";
        public const string CREADO_POR = "CREADO_POR";
        public const string FEC_ULT_ACT = "FEC_ULT_ACT";
        public const string ACT_POR = "ACT_POR";
        /// <summary>
        /// COD_COM is a prefix of COD_COMUNA further down, so a starts-with test on COD_COM matches
        /// both.
        /// </summary>
        public const string COD_COM = "COD_COM";
        public const string CIUDAD = "CIUDAD";
        public const string TIPO_EMP = "TIPO_EMP";
        public const string COD_CIU = "COD_CIU";
        /// <summary>
        /// The second letter of both the identifier and the value is a lowercase l. A
        /// case-sensitive lookup will not match FLAG_FUN.
        /// </summary>
        public const string FlAG_FUN = "FlAG_FUN";
        /// <summary>
        /// I_RUT_EMP and I_NRUT_EMP further down differ only by the N after I_.
        /// I_NRUT_EMP_SUSTITUYE extends the latter. I_NEMISOR and I_NPROCESO also place a letter
        /// straight after I_, while I_RUT_AFI does not.
        /// </summary>
        public const string I_RUT_EMP = "I_RUT_EMP";
        public const string FOLIO_FUN = "FOLIO_FUN";

        public const string TIPO_COTIZANTE = "TIPO_COTIZANTE";
        public const string TIPO_NOTIFICACION = "TIPO_NOTIFICACION";
        public const string RUT_AFI = "RUT_AFI";
        public const string DV_AFI = "DV_AFI";
        public const string APELLIDO_PATERNO = "APELLIDO_PATERNO";
        public const string APELLIDO_MATERNO = "APELLIDO_MATERNO";
        public const string NOMBRES = "NOMBRES";
        public const string DOMICILIO_AFILIADO = "DOMICILIO_AFILIADO";
        public const string CORREO_AFILIADO = "CORREO_AFILIADO";
        public const string TELEFONO = "TELEFONO";
        public const string TELEFONO_MOVIL = "TELEFONO_MOVIL";
        /// <summary>
        /// FECHA_NAC further down is a prefix of FECHA_NACIMIENTO, so a starts-with match on it
        /// finds both. P_V_FECHA_NAC_HIJO and FEC_NAC_HIJO are two further names.
        /// </summary>
        public const string FECHA_NACIMIENTO = "FECHA_NACIMIENTO";
        public const string SEXO = "SEXO";
        public const string TIPO_TRABAJADOR = "TIPO_TRABAJADOR";
        public const string TOTAL_BENEFICIARIOS = "TOTAL_BENEFICIARIOS";
        public const string RUT_EMPLEADOR = "RUT_EMPLEADOR";
        public const string DV_EMPLEADOR = "DV_EMPLEADOR";
        public const string NOMBRE_RAZON_SOCIAL = "NOMBRE_RAZON_SOCIAL";
        public const string FONO_EMPLEADOR = "FONO_EMPLEADOR";
        public const string FAX_EMPLEADOR = "FAX_EMPLEADOR";
        public const string DIRECCION_EMPLEADOR = "DIRECCION_EMPLEADOR";
        public const string EMAIL_EMPLEADOR = "EMAIL_EMPLEADOR";
        public const string COMUNA_EMPLEADOR = "COMUNA_EMPLEADOR";
        public const string CIUDAD_EMPLEADOR = "CIUDAD_EMPLEADOR";
        public const string REGION_EMPLEADOR = "REGION_EMPLEADOR";
        public const string NUMERO_ENTIDADES_PAGO = "NUMERO_ENTIDADES_PAGO";
        public const string MODIFICACION = "MODIFICACION";
        /// <summary>
        /// COTIZACION_TOT_PACTADA and COTIZACION_TOT_PAGAR share everything up to PA and differ
        /// after that. COMPENSACION_POSITIVA and COMPENSACION_NEGATIVA, between them, differ only
        /// in their last word.
        /// </summary>
        public const string COTIZACION_TOT_PACTADA = "COTIZACION_TOT_PACTADA";
        public const string COMPENSACION_POSITIVA = "COMPENSACION_POSITIVA";
        public const string COMPENSACION_NEGATIVA = "COMPENSACION_NEGATIVA";
        public const string COTIZACION_TOT_PAGAR = "COTIZACION_TOT_PAGAR";
        public const string INICIO_DESCUENTO = "INICIO_DESCUENTO";
        public const string INICIO_VIG_BENEFICIOS = "INICIO_VIG_BENEFICIOS";
        /// <summary>
        /// PRECIO_BASE is a prefix of PRECIO_BASE_PLAN and PRECIO_BASE_FINAL. PRECIO_PLAN_ begins
        /// both PRECIO_PLAN_COMP and PRECIO_PLAN_FEC_SUSC. Only whole-string comparison separates
        /// these names.
        /// </summary>
        public const string PRECIO_BASE_PLAN = "PRECIO_BASE_PLAN";
        public const string FACTOR_GRUPO_FAMILIAR = "FACTOR_GRUPO_FAMILIAR";
        public const string PRECIO_PLAN_COMP = "PRECIO_PLAN_COMP";
        /// <summary>
        /// PRECIO_GES, VALOR_GES, VAL_GES and P_N_VALOR_GES are four strings that all end in GES.
        /// </summary>
        public const string PRECIO_GES = "PRECIO_GES";
        public const string TIPO_PLAN = "TIPO_PLAN";
        public const string ANUALIDAD = "ANUALIDAD";
        public const string RENUNCIA_EXCEDENTES = "RENUNCIA_EXCEDENTES";
        public const string RENTA_IMPONIBLE = "RENTA_IMPONIBLE";
        public const string IDENTIFICACION_PLAN = "IDENTIFICACION_PLAN";
        public const string PRECIO_PLAN_FEC_SUSC = "PRECIO_PLAN_FEC_SUSC";
        public const string NOMBRE_AGENTE = "NOMBRE_AGENTE";
        public const string RUT_AGENTE = "RUT_AGENTE";
        public const string DV_AGENTE = "DV_AGENTE";
        public const string SEG_CATASTROFICO = "SEG_CATASTROFICO";
        /// <summary>
        /// SEG_CESANTIA and SEGURO_CESANTIA earlier are separate strings. SEG_CATASTROFICO and
        /// SEG_DESGRAVAMEN use the same short SEG_ head.
        /// </summary>
        public const string SEG_CESANTIA = "SEG_CESANTIA";
        public const string SEG_DESGRAVAMEN = "SEG_DESGRAVAMEN";
        public const string FECHA_FIRMA_CONTRATO = "FECHA_FIRMA_CONTRATO";
        public const string ID_EMP = "ID_EMP";
        public const string RUT_AFILIADO = "RUT_AFILIADO";
        public const string DV_AFILIADO = "DV_AFILIADO";
        public const string NOMBRE_AFILIADO = "NOMBRE_AFILIADO";
        public const string AP_PATERNO_AFILIADO = "AP_PATERNO_AFILIADO";
        public const string AP_MATERNO_AFILIADO = "AP_MATERNO_AFILIADO";
        public const string COD_PLAN = "COD_PLAN";
        /// <summary>
        /// The _1 and _2 employer groups are spelled differently. The _1 group uses NOMBRE_EMP_1
        /// and NOM_COT_RUT_EMP_1, while the _2 group uses NOM_EMP_2 and NOM_COT_RUT_EMP_2. Copying
        /// a _1 line and changing the digit gives NOMBRE_EMP_2, a string no member holds.
        /// </summary>
        public const string RUT_EMP_1 = "RUT_EMP_1";
        public const string DV_EMP_1 = "DV_EMP_1";
        public const string NOMBRE_EMP_1 = "NOMBRE_EMP_1";
        public const string RUT_EMP_2 = "RUT_EMP_2";
        public const string DV_EMP_2 = "DV_EMP_2";
        public const string NOM_EMP_2 = "NOM_EMP_2";
        public const string PAGO_COT_RUT_EMP_1 = "PAGO_COT_RUT_EMP_1";
        public const string DV_COT_EMP_1 = "DV_COT_EMP_1";
        public const string NOM_COT_RUT_EMP_1 = "NOM_COT_RUT_EMP_1";
        /// <summary>
        /// The value here is the same string as NOM_COT_RUT_EMP_2 two lines below, not the member's
        /// own name. Both members resolve to the same column.
        /// </summary>
        public const string PAGO_COT_RUT_EMP_2 = "NOM_COT_RUT_EMP_2";
        public const string DV_COT_EMP_2 = "DV_COT_EMP_2";
        public const string NOM_COT_RUT_EMP_2 = "NOM_COT_RUT_EMP_2";
        public const string I_DFEC_HAB_ISA = "I_DFEC_HAB_ISA";
        public const string I_NRUT_EMP = "I_NRUT_EMP";
        public const string I_NRUT_EMP_SUSTITUYE = "I_NRUT_EMP_SUSTITUYE";
        public const string I_NEMISOR = "I_NEMISOR";
        public const string I_RUT_AFI = "I_RUT_AFI";
        public const string I_NPROCESO = "I_NPROCESO";
        public const string FOLIO_AFILIADO = "FOLIO_AFILIADO";
        public const string CORRELATIVO_FUN = "CORRELATIVO_FUN";
        public const string FECHA_FUN = "FECHA_FUN";
        public const string FLAG_CONTRATOS = "FLAG_CONTRATOS";
        public const string FLAG_EMPLEADOR = "FLAG_EMPLEADOR";
        public const string MESES = "MESES";
        public const string VAL_DESC = "VAL_DESC";
        public const string COSTO_PLAN = "COSTO_PLAN";
        public const string VAL_GES = "VAL_GES";
        public const string VIGENCIA_AFILIADO = "VIGENCIA_AFILIADO";
        public const string INICIO_CONTRATO = "INICIO_CONTRATO";
        public const string FIN_CONTRATO = "FIN_CONTRATO";
        public const string PRESION_ARTERIAL_S = "PRESION_ARTERIAL_S";
        public const string PRESION_ARTERIAL_D = "PRESION_ARTERIAL_D";
        public const string C_DERIVACIONES_URGENCIA = "C_DERIVACIONES_URGENCIA";
        public const string TEST_MORISKY_G = "TEST_MORISKY_G";
        
        public const string ALERTAS_O_DESCOM = "ALERTAS_O_DESCOM";
        public const string BRI = "BRI";
        public const string PERIODO_CONTACTO = "PERIODO_CONTACTO";
        public const string CONTACTO_INICIAL = "CONTACTO_INICIAL";

        public const string DATOS_UPDATE_MAESTRA = "DATOS_UPDATE_MAESTRA";
        public const string SE_MANTENTEDOR_DIAG = "SE_MANTENTEDOR_DIAG";
        public const string JSON_DATOS = "JSON_DATOS";
        public const string ID_DELETE = "ID_DELETE";
        /// <summary>
        /// The identifier is CURSOR but the value is DATOS. This differs from CURSOR_DATA,
        /// DATOS_TABLA_MAESTRA and ODATOS.
        /// </summary>
        public const string CURSOR = "DATOS";
        public const string ID_DIAG_MANTENEDOR = "ID_DIAG_MANTENEDOR";
        public const string ID_DIAG = "ID_DIAG";
        public const string ID_PRIO_ADULTO = "ID_PRIO_ADULTO";
        public const string ID_PRIO_PEDIATRICO = "ID_PRIO_PEDIATRICO";
        public const string OBJ_INTERCONSULTA = "OBJ_INTERCONSULTA";
        public const string ACOMP_ADULTO = "ACOMP_ADULTO";
        public const string ACOMP_PEDIATRICO = "ACOMP_PEDIATRICO";
        public const string GLOSA_COD_FONASA = "GLOSA_COD_FONASA";
        public const string DIAS_ESTADIA = "DIAS_ESTADIA";
        public const string SE_MANTENTEDOR_DIAG_VIS_RESUMEN = "SE_MANTENTEDOR_DIAG_VIS_RESUMEN";
        public const string ID_COD_DIAG = "ID_COD_DIAG";
        public const string ID_VISIBLE_TAREA = "ID_VISIBLE_TAREA";
        public const string ID_TIPO_TAREA = "ID_TIPO_TAREA";
        public const string ID_CC_CCO_TAREA = "ID_CC_CCO_TAREA";
        public const string ID_TR = "ID_TR";
        public const string ID_TAREA = "ID_TAREA";
        public const string TAREA_ID = "TAREA_ID";
        public const string ID_CC_CCO_RESPONSABLE = "ID_CC_CCO_RESPONSABLE";
        public const string ID_CC_CCO_AUTOR = "ID_CC_CCO_AUTOR";
        public const string REPETIR = "REPETIR";
        public const string FINALIZADA = "FINALIZADA";
        public const string ID_SUBESTADO = "ID_SUBESTADO";
        public const string ID_RESPONSABLE = "ID_RESPONSABLE";
        public const string RESPONSABLE_ID = "RESPONSABLE_ID";
        public const string FECHA_VENCIMIENTO = "FECHA_VENCIMIENTO";
        public const string CORR_OCM = "CORR_OCM";
        public const string ID_OCM = "ID_OCM";
        public const string CORR_ICM = "CORR_ICM";
        public const string AUTOR = "AUTOR";
        public const string INICIALES = "INICIALES";
        public const string ID_AUTOR = "ID_AUTOR";
        public const string DIAS_HABILES = "DIAS_HABILES";
        public const string ID_UNIDAD = "ID_UNIDAD";
        public const string CORRELATIVO = "CORRELATIVO";
        public const string TIPO_FECHA = "TIPO_FECHA";
        public const string RUT = "RUT";
        public const string DV = "DV";
        public const string COD_RELACION = "COD_RELACION";
        public const string RELACION = "RELACION";
        public const string NOMBRE = "NOMBRE";
        public const string ID_COD_FONASA_MANTENEDOR = "ID_COD_FONASA_MANTENEDOR";
        public const string ID_COD_FONASA = "ID_COD_FONASA";
        public const string ID_META_DATA_BENEF = "ID_META_DATA_BENEF";
        public const string REGISTROS = "REGISTROS";
        public const string ID_META_DATA = "ID_META_DATA";
        public const string META_DATA = "META_DATA";
        public const string JSON_SALIDA = "JSON_SALIDA";
        public const string ID_IT_MANTENEDOR = "ID_IT_MANTENEDOR";
        public const string CONVENIO = "CONVENIO";
        public const string CODIGO_FNS = "CODIGO_FNS";
        public const string FECHA_INICIO = "FECHA_INICIO";
        public const string FECHA_TERMINO = "FECHA_TERMINO";
        public const string ROL = "ROL";
        public const string COD_ESTADO_VIGENCIA = "COD_ESTADO_VIGENCIA";
        public const string ESTADO_VIGENCIA = "ESTADO_VIGENCIA";
        /// <summary>
        /// The fifth character of both the identifier and the value is the digit zero, not the
        /// letter O. Searching for ESTADO_TRABAJADOR will not find it.
        /// </summary>
        public const string ESTAD0_TRABAJADOR = "ESTAD0_TRABAJADOR";
        public const string ID_CAEC = "ID_CAEC";
        public const string COD_DIAGNOSTICO = "COD_DIAGNOSTICO";
        public const string GLOSA_DIAGNOSTICO = "GLOSA_DIAGNOSTICO";
        public const string RESOLUCION = "RESOLUCION";
        public const string FECHA_INICIO_BENEFICIOS = "FECHA_INICIO_BENEFICIOS";
        public const string FECHA_TERMINO_BENEFICIOS = "FECHA_TERMINO_BENEFICIOS";
        public const string TIPO_COBERTURA = "TIPO_COBERTURA";
        public const string ID_GES_RELACIONADO = "ID_GES_RELACIONADO";
        public const string DEDUCIBLE = "DEDUCIBLE";
        public const string COTIZANTE_ID_AFI = "COTIZANTE_ID_AFI";
        public const string COD_PREST = "COD_PREST";
        public const string GLOSA_PREST = "GLOSA_PREST";
        public const string CORR_MACRO = "CORR_MACRO";
        public const string GLOSA_MACRO = "GLOSA_MACRO";
        public const string TIPO_BENEFICIO = "TIPO_BENEFICIO";
        public const string NRO_PATOLOGIA = "NRO_PATOLOGIA";
        public const string NOMBRE_PATOLOGIA = "NOMBRE_PATOLOGIA";
        public const string ID_MAESTRO_REQUERIMIENTO = "ID_MAESTRO_REQUERIMIENTO";
        public const string ID_TIPO_SOLICITUD = "ID_TIPO_SOLICITUD";
        public const string ID_DIVISION_REQUERIMIENTO = "ID_DIVISION_REQUERIMIENTO";
        public const string ID_AMBITO = "ID_AMBITO";
        public const string ID_CIUDAD_RESIDENCIA = "ID_CIUDAD_RESIDENCIA";
        public const string ID_OBJETIVO_INTERCONSULTA = "ID_OBJETIVO_INTERCONSULTA";
        public const string ID_PRESTACIONES_REQUERIMIENTO = "ID_PRESTACIONES_REQUERIMIENTO";
        public const string CASO_DESTACADO = "CASO_DESTACADO";
        public const string REQUERIMIENTO_EVALUACION = "REQUERIMIENTO_EVALUACION";
        public const string TIPO_ADMINISTRACION = "TIPO_ADMINISTRACION";
        public const string ADMIN_HORA_LOG = "ADMIN_HORA_LOG";
        public const string ADMIN_LOG_LOG = "ADMIN_LOG_LOG";
        public const string ADMIN_ATENCION_LOG = "ADMIN_ATENCION_LOG";
        public const string EU_HORA_LOG = "EU_HORA_LOG";
        public const string EU_LOG_LOG = "EU_LOG_LOG";
        public const string EU_ATENCION_LOG = "EU_ATENCION_LOG";
        public const string MODALIDAD = "MODALIDAD";
        public const string REQUERIMIENTO_SERVICIO = "REQUERIMIENTO_SERVICIO";
        public const string ADMIN_HORA_ATENCION = "ADMIN_HORA_ATENCION";
        public const string ADMIN_LOG_ATENCION = "ADMIN_LOG_ATENCION";
        public const string ADMIN_ATENCION_ATENCION = "ADMIN_ATENCION_ATENCION";
        public const string EU_HORA_ATENCION = "EU_HORA_ATENCION";
        public const string EU_LOG_ATENCION = "EU_LOG_ATENCION";
        public const string EU_ATENCION_ATENCION = "EU_ATENCION_ATENCION";
        public const string ENV_ID = "ENV_ID";
        public const string ENV_BATCH = "ENV_BATCH";
        public const string ENV_ID_FATHER = "ENV_ID_FATHER";
        public const string ENV_FROM= "ENV_FROM";
        public const string ENV_NAME= "ENV_NAME";
        public const string ENV_TO= "ENV_TO";
        public const string ENV_CC= "ENV_CC";
        public const string ENV_BCC = "ENV_BCC";
        public const string ENV_SUBJECT = "ENV_SUBJECT";
        public const string ENV_PLAINT_TEXT = "ENV_PLAINT_TEXT";
        public const string ENV_HTML_TEXT = "ENV_HTML_TEXT";
        public const string ENV_SEND_DATE = "ENV_SEND_DATE";
        public const string ENV_USER_ID = "ENV_USER_ID";
        public const string ENV_X_MESSAGE_GROUP = "ENV_X_MESSAGE_GROUP";
        /// <summary>
        /// The value is ID_TAREA_LIST rather than the identifier's name.
        /// </summary>
        public const string ID_CHECK_LIST = "ID_TAREA_LIST";
        /// <summary>
        /// These checklist members map to shorter column names: OPCIONAL, ACTIVO, TAREA and
        /// DIVISION_ASIGNADA. ACTIVO_CHECK_LIST carries the same string as the ACTIVO member
        /// further down.
        /// </summary>
        public const string OPCIONAL_CHECK_LIST = "OPCIONAL";
        public const string ACTIVO_CHECK_LIST = "ACTIVO";
        public const string TAREA_CHECK_LIST = "TAREA";
        public const string DIVISION_CHECK_LIST = "DIVISION_ASIGNADA";
        /// <summary>
        /// ID_EMPRESA_DIVISION_ISAPRE and EMPRESA_ISAPRE drop the ISAPRE suffix in their values.
        /// DIVISION_ISAPRE equals the DIVISION member above, so the two read the same column.
        /// </summary>
        public const string ID_EMPRESA_DIVISION_ISAPRE = "ID_EMPRESA_DIVISION";
        public const string EMPRESA_ISAPRE = "EMPRESA";
        public const string DIVISION_ISAPRE = "DIVISION";
        public const string DIVISION_PLANES = "DIVISION_PLANES";
        public const string ID_CASO_CHECK_LIST = "ID_CASO_CHECK_LIST";
        public const string CASO_TAREAS = "CASO_TAREAS";
        /// <summary>
        /// The value is ID_OCM, identical to the ID_OCM member above.
        /// </summary>
        public const string CASO_ID_OCM = "ID_OCM";
        public const string ID_NOTIFICACION = "ID_NOTIFICACION";
        public const string ID_TIPO_NOTIFICACION = "ID_TIPO_NOTIFICACION";
        public const string ID_USUARIO_NOTIFICACION = "ID_USUARIO_NOTIFICACION";
        public const string TITULO = "TITULO";
        public const string LEIDO = "LEIDO";
        public const string FECHA_LECTURA = "FECHA_LECTURA";
        public const string ICONO = "ICONO";
        public const string ASIGNACION_CASO = "ASIGNACION_CASO";
        public const string ACTUALIZACION_CASO = "ACTUALIZACION_CASO";
        public const string ASIGNACION_TAREA = "ASIGNACION_TAREA";
        /// <summary>
        /// The value reads FINZALICACION letter for letter, matching the identifier. Both sides
        /// must change together, or lookups by this name stop matching.
        /// </summary>
        public const string FINZALICACION_TAREA = "FINZALICACION_TAREA";
        public const string ID_PERIODICIDAD = "ID_PERIODICIDAD";
        public const string ID_BENEFICIO = "ID_BENEFICIO";
        public const string GLOSA_PLAN = "GLOSA_PLAN";
        public const string DERECHO_IC = "DERECHO_IC";
        public const string COBTA_IC_AMB = "COBTA_IC_AMB";
        public const string COBTA_IC_HOSP = "COBTA_IC_HOSP";
        public const string COBTA_IC_NO_ARANCELADOS = "COBTA_IC_NO_ARANCELADOS";
        public const string RESERVA_HORAS = "RESERVA_HORAS";
        public const string BONO = "BONO";
        public const string CARTA_RESPALDO = "CARTA_RESPALDO";
        public const string PASE_COMPRA_FCV = "PASE_COMPRA_FCV";
        public const string ACOMPANANTE = "ACOMPANANTE";
        public const string PERMISO_LABORAL = "PERMISO_LABORAL";
        public const string PASAJES = "PASAJES";
        public const string TAXI = "TAXI";
        public const string HOTEL = "HOTEL";
        public const string ROOMSERVICE = "ROOMSERVICE";
        public const string LAVANDERIA = "LAVANDERIA";
        public const string VIATICO = "VIATICO";
        public const string JSON_OPCIONES_CHECKLIST = "JSON_OPCIONES_CHECKLIST";
        public const string ID_ICM = "ID_ICM";
        public const string CODIGO_ICM = "CODIGO_ICM";
        public const string CORRELATIVO_OCM = "CORRELATIVO_OCM";
        public const string FECHA_INICIO_ATENCION = "FECHA_INICIO_ATENCION";
        public const string ETAPA = "ETAPA";
        public const string ID_ETAPA = "ID_ETAPA";
        public const string APELLIDO_BENEFICIARIO = "APELLIDO_BENEFICIARIO";
        public const string PLAN_AFILIADO = "PLAN_AFILIADO";
        public const string DIAS = "DIAS";
        public const string ID_RESPONSABLE_ATENCION = "ID_RESPONSABLE_ATENCION";
        public const string NOMBRE_RESPONSABLE_ATENCION = "NOMBRE_RESPONSABLE_ATENCION";
        public const string ENFERMERA_RESPONSABLE = "ENFERMERA_RESPONSABLE";
        public const string PRESTADOR_BASE = "PRESTADOR_BASE";
        public const string CHK_INTERCONSULTA = "CHK_INTERCONSULTA";
        public const string CHK_INSUFICIENCIATECNICA = "CHK_INSUFICIENCIATECNICA";
        public const string CHK_LEY16744 = "CHK_LEY16744";
        public const string CHK_LIBRE_ELECCION = "CHK_LIBRE_ELECCION";
        public const string CHK_GES = "CHK_GES";
        public const string CHK_CAEC = "CHK_CAEC";
        public const string FECHA_ULTIMA_BITACORA = "FECHA_ULTIMA_BITACORA";
        public const string ULTIMA_BITACORA = "ULTIMA_BITACORA";
        public const string FECHA_ULTIMA_HORA = "FECHA_ULTIMA_HORA";
        public const string REPLICA = "REPLICA";
        public const string COLOR_DIAS = "COLOR_DIAS";
        public const string COLOR_FONDO = "COLOR_FONDO";
        public const string ID_PRESTADOR_ORIGEN = "ID_PRESTADOR_ORIGEN";
        public const string ID_PRESTACIONES = "ID_PRESTACIONES";
        public const string FECHA_ALTA = "FECHA_ALTA";
        public const string ALTA = "ALTA";
        public const string TAREAS = "TAREAS";
        public const string FECHA_VENCIMIENTO_BENEFICIOS = "FECHA_VENCIMIENTO_BENEFICIOS";
        public const string VENCIMIENTO_BENEFICIOS = "VENCIMIENTO_BENEFICIOS";
        public const string ID_ESTADO_OCM = "ID_ESTADO_OCM";
        public const string PRIORIDAD_OCM = "PRIORIDAD_OCM";
        public const string ID_ESTADO_ICM = "ID_ESTADO_ICM";
        public const string ESTADO_ICM = "ESTADO_ICM";
        public const string ICM_PRESTACIONES = "ICM_PRESTACIONES";
        public const string PRIMERA_HORA_MEDICA = "PRIMERA_HORA_MEDICA";
        public const string TRABAJADOR = "TRABAJADOR";
        public const string ID_RESPONSABLE_HORA = "ID_RESPONSABLE_HORA";
        public const string NOMBRE_RESPONSABLE_HORA = "NOMBRE_RESPONSABLE_HORA";
        public const string ESTADO_ULTIMA_HORA = "ESTADO_ULTIMA_HORA";
        public const string TIPO_LOGISTICA = "TIPO_LOGISTICA";
        public const string ID_RESPONSABLE_LOG = "ID_RESPONSABLE_LOG";
        public const string NOMBRE_RESPONSABLE_LOG = "NOMBRE_RESPONSABLE_LOG";
        public const string LICENCIA_MEDICA = "LICENCIA_MEDICA";
        public const string ID_PRIORIDAD = "ID_PRIORIDAD";
        public const string RESPONSABLE = "RESPONSABLE";
        public const string TIPO_TAREA = "TIPO_TAREA";
        public const string ID_REQUERIMIENTO_EVALUACION = "ID_REQUERIMIENTO_EVALUACION";
        public const string ID_REQUERIMIENTO_SERVICIOS = "ID_REQUERIMIENTO_SERVICIOS";
        public const string ID_TIPO_ADMINISTRACION = "ID_TIPO_ADMINISTRACION";

        /// <summary>
        /// In this block the identifiers omit the P_ prefix but the values include it. For example,
        /// VCOD_ISAPRE sends P_VCOD_ISAPRE, and OCURSOR sends P_OCURSOR, which differs from
        /// PO_CCURSOR and P_CURSOR.
        /// </summary>
        public const string VCOD_ISAPRE = "P_VCOD_ISAPRE";
        public const string VCOD_PREST_ISAPRE = "P_VCOD_PREST_ISAPRE";
        public const string VGLOSA_PREST_ISAPRE = "P_VGLOSA_PREST_ISAPRE";
        public const string VREGION = "P_VREGION";
        public const string VTIPO_PRESTACION = "P_VTIPO_PRESTACION";
        public const string VTIPO_ATENCION = "P_VTIPO_ATENCION";
        public const string VID_CONVENIO = "P_VID_CONVENIO";
        public const string OCURSOR = "P_OCURSOR";
        public const string VDESC_ERROR = "P_VDESC_ERROR";

        public const string FECHA_DERIVACION = "FECHA_DERIVACION";
        public const string ID_GES = "ID_GES";
        public const string SUB_TIPO = "SUB_TIPO";
        public const string JUSTIFICACION_ACOMPANANTE = "JUSTIFICACION_ACOMPANANTE";
        public const string COMUNA_DESTINO = "COMUNA_DESTINO";
        public const string PRIORIDAD_SUGERIDA = "PRIORIDAD_SUGERIDA";
        public const string PRIORIDAD = "PRIORIDAD";
        public const string TRIAGE = "TRIAGE";
        public const string CIE10 = "CIE10";
        public const string VISUALIZAR_PRESTADOR_BASE = "VISUALIZAR_PRESTADOR_BASE";
        public const string DIAS_ESTIMADOS = "DIAS_ESTIMADOS";
        public const string GLOSA_CIE10 = "GLOSA_CIE10";
        public const string OBJETIVO_INTERCONSULTA = "OBJETIVO_INTERCONSULTA";
        public const string REQUERIMIENTO_IQ = "REQUERIMIENTO_IQ";
        public const string ESPECIALIDADES = "ESPECIALIDADES";
        public const string CONDICIONES_ESPECIALES = "CONDICIONES_ESPECIALES";
        public const string OBS_ESPECIALES = "OBS_ESPECIALES";
        public const string LICENCIA_ACTIVA = "LICENCIA_ACTIVA";
        public const string LICENCIA_30DIAS = "LICENCIA_30DIAS";
        public const string DERECHO_ACOMP = "DERECHO_ACOMP";
        public const string GES_VIGENTE = "GES_VIGENTE";
        public const string CAEC_VIGENTE = "CAEC_VIGENTE";
        public const string HISTORIAL_GES = "HISTORIAL_GES";
        public const string HISTORIAL_CAEC = "HISTORIAL_CAEC";
        public const string GES_CAEC_JSON = "GES_CAEC_JSON";
        public const string ID_CASO = "ID_CASO";
        public const string ID_ESTADO_NEW = "ID_ESTADO_NEW";
        public const string ID_SUB_ESTADO = "ID_SUB_ESTADO";
        public const string AMBITO_NEW = "AMBITO_NEW";
        public const string ALTA_NEW = "ALTA_NEW";
        public const string FECHA_ALTA_NEW = "FECHA_ALTA_NEW";
        public const string ID_USUARIO_RESP = "ID_USUARIO_RESP";
        public const string FECHA_RESERVA = "FECHA_RESERVA";
        public const string NOMBRE_ACOMP = "NOMBRE_ACOMP";
        public const string CANTIDAD_ACOMP = "CANTIDAD_ACOMP";
        public const string ID_OCM_B = "ID_OCM_B";
        public const string ID_ICM_B = "ID_ICM_B";
        public const string FECHA_INICIO_ATENCION_B = "FECHA_INICIO_ATENCION_B";
        public const string ES_EXCEPCION = "ES_EXCEPCION";
        public const string P_CURSOR = "P_CURSOR";
        public const string P_COD_ERROR = "P_COD_ERROR";
        public const string P_MSG_ERROR = "P_MSG_ERROR";
        public const string P_PERIODO = "P_PERIODO";
        /// <summary>
        /// Lowercase value. Where names are matched case-sensitively, this must stay lowercase, as
        /// must the p_in_* members below; iPER_PROCESO, iID_ISAPRE and v_LISTA_* keep their mixed case.
        /// </summary>
        public const string oflag = "oflag";
        public const string iPER_PROCESO = "iPER_PROCESO";
        public const string iID_ISAPRE = "iID_ISAPRE";

        public const string BIT_ID = "BIT_ID";
        public const string ID_USUARIO = "ID_USUARIO";
        public const string ACCION = "ACCION";
        public const string ARCHIVO= "ARCHIVO";
        public const string ACTIVO= "ACTIVO";
           
        public const string ID_ARCHIVO = "ID_ARCHIVO";
        public const string ID_ARCHIVO_NORMATIVO = "ID_ARCHIVO_NORMATIVO";
        public const string ID_CAMPO = "ID_CAMPO";
        public const string TIPO_VALIDADOR = "TIPO_VALIDADOR";
        public const string DESCRIPCION_VALIDADOR = "DESCRIPCION_VALIDADOR";
        public const string VALIDADOR= "VALIDADOR";
        public const string NOMBRE_ARCHIVO = "NOMBRE_ARCHIVO";
        public const string NOMBRE_COLUMNA = "NOMBRE_COLUMNA";
        public const string CORRELATIVO_ID = "CORRELATIVO_ID";
        public const string CORRELATIVO_NUEVO= "CORRELATIVO_NUEVO";
        public const string RESULTADO = "RESULTADO";
        public const string AREA = "AREA";


        public const string P_VIGENCIA = "P_VIGENCIA";
        public const string P_INFORMACION_SUPER = "P_INFORMACION_SUPER";
        public const string P_PERIODO_ADECUACION = "P_PERIODO_ADECUACION";

        /// <summary>
        /// These lowercase names are distinct strings from P_ID_ISAPRE and similar uppercase
        /// members. For example, p_id_isapre and P_ID_ISAPRE are not interchangeable when compared
        /// by exact text.
        /// </summary>
        public const string p_in_inicio = "p_in_inicio";
        public const string p_in_hasta = "p_in_hasta";
        public const string p_id_isapre = "p_id_isapre";

        public const string NOMBRE_CORTO = "NOMBRE_CORTO";
        public const string v_LISTA_ARCHIVOS_NORMATIVOS = "v_LISTA_ARCHIVOS_NORMATIVOS";
        public const string ID_SUB_PROCESOS = "ID_SUB_PROCESOS";

        public const string v_LISTA_PERIODOS_ACTIVOS = "v_LISTA_PERIODOS_ACTIVOS";
        public const string v_LISTA_AREAS = "v_LISTA_AREAS";
        public const string v_LISTA_PERIODOS_CERRADOS = "v_LISTA_PERIODOS_CERRADOS";
        public const string PER_PROCESO = "PER_PROCESO";
        public const string COD_ISAPRE = "COD_ISAPRE";
        public const string ID_ARCHIVO_BUSCAR = "ID_ARCHIVO_BUSCAR";
        public const string FEC_INFORMACION = "FEC_INFORMACION";
        public const string TIP_PLAN = "TIP_PLAN";
        public const string FEC_INI_PLAN = "FEC_INI_PLAN";
        public const string COMERCIALIZACION = "COMERCIALIZACION";
        public const string MOD_PRECIO = "MOD_PRECIO";
        public const string PRECIO_BASE = "PRECIO_BASE";
        public const string COD_TAB_FACTORES = "COD_TAB_FACTORES";
        public const string COBERTURA_REDUCIDA = "COBERTURA_REDUCIDA";
        public const string NOM_ARANCEL_REF = "NOM_ARANCEL_REF";
        public const string MOD_ARANCEL = "MOD_ARANCEL";
        public const string MEDICO_CABECERA = "MEDICO_CABECERA";
        public const string ADM_PLAN = "ADM_PLAN";
        public const string MODALIDAD_ATENCION = "MODALIDAD_ATENCION";
        public const string SIST_PAGO_CAPITADO = "SIST_PAGO_CAPITADO";
        public const string COPAGO_FIJO = "COPAGO_FIJO";
        public const string MOD_TOPE_ANUAL = "MOD_TOPE_ANUAL";
        public const string TOPE_ANUAL_BENEF = "TOPE_ANUAL_BENEF";
        public const string REG_COMERCIALIZA = "REG_COMERCIALIZA";                        
        public const string FEC_ULT_ADECUACION = "FEC_ULT_ADECUACION";
        public const string TIPO_ADECUACION = "TIPO_ADECUACION";
        public const string VAR_PRECIO_BASE = "VAR_PRECIO_BASE";
        public const string APL_VARIACION = "APL_VARIACION";
        public const string REA_CONT_ANUAL = "REA_CONT_ANUAL";
        public const string FEC_APL_REA_CONT = "FEC_APL_REA_CONT";
        public const string COTIZANTES_VIGENTES = "COTIZANTES_VIGENTES";
        public const string CARGAS_VIGENTES = "CARGAS_VIGENTES";
        public const string POR_BONIF_PR_AMB = "POR_BONIF_PR_AMB";
        public const string POR_BONIF_PR_HOSP = "POR_BONIF_PR_HOSP";
        public const string MARCA_ADECUACION = "MARCA_ADECUACION";
        public const string GRUPO_OBJ = "GRUPO_OBJ";
        public const string GRUPO_SOCIO = "GRUPO_SOCIO";
        public const string PREST_RESTRIN = "PREST_RESTRIN";
        public const string COD_TABLA = "COD_TABLA";
        public const string CONDICION_BENEF = "CONDICION_BENEF";
        public const string EDAD = "EDAD";
        public const string EDAD_DESDE = "EDAD_DESDE";
        public const string EDAD_HASTA = "EDAD_HASTA";
        public const string FACTOR = "FACTOR";
        public const string CORR_CONTRATO = "CORR_CONTRATO";
        public const string CORR_CARGA = "CORR_CARGA";
        public const string CODIGO_ISAPRE = "CODIGO_ISAPRE";
        public const string FECHA_INFO = "FECHA_INFO";
        public const string PORCENTAJE_COB_AMB = "PORCENTAJE_COB_AMB";
        public const string TIENE_TOPE_AMB = "TIENE_TOPE_AMB";
        public const string TOPE_PESOS_AMB = "TOPE_PESOS_AMB";
        public const string TOPE_UF_AMB = "TOPE_UF_AMB";
        public const string TOPE_VECES_AMB = "TOPE_VECES_AMB";
        public const string PORCENTAJE_COB_HOS = "PORCENTAJE_COB_HOS";
        public const string TIENE_TOPE_HOS = "TIENE_TOPE_HOS";
        public const string TOPE_PESOS_HOS = "TOPE_PESOS_HOS";
        public const string TOPE_UF_HOS = "TOPE_UF_HOS";
        public const string TOPE_VECES_HOS = "TOPE_VECES_HOS";
        public const string CODIGO_FONASA = "CODIGO_FONASA";
        public const string ID_ARCHIVO_GENERAR = "ID_ARCHIVO_GENERAR";
        public const string FORMATO = "FORMATO";
        public const string EXTENSION = "EXTENSION";
        public const string GESTION = "GESTION";
        public const string CODIGO_ASEGURADORA = "CODIGO_ASEGURADORA";
        public const string FECHA_DE_LA_INFORMACION = "FECHA_DE_LA_INFORMACION";
        public const string ORIGEN_DEL_BENEFICIO = "ORIGEN_DEL_BENEFICIO";
        public const string RUN_DEL_BENEFICIARIO = "RUN_DEL_BENEFICIARIO";
        public const string DV_DEL_BENEFICIARIO = "DV_DEL_BENEFICIARIO";
        public const string RUN_DEL_COTIZANTE = "RUN_DEL_COTIZANTE";
        public const string DV_DEL_COTIZANTE = "DV_DEL_COTIZANTE";
        public const string RUT_DEL_PRESTADOR = "RUT_DEL_PRESTADOR";
        public const string DV_DEL_PRESTADOR = "DV_DEL_PRESTADOR";
        public const string REGION_DEL_PRESTADOR = "REGION_DEL_PRESTADOR";
        public const string PERTENENCIA_A_LA_RED = "PERTENENCIA_A_LA_RED";
        public const string CODIGO_DIAGNOSTICO = "CODIGO_DIAGNOSTICO";
        public const string CONDICION_DE_EMERGENCIA = "CONDICION_DE_EMERGENCIA";
        public const string NUMERO_PROGRAMA_MEDICO_COMPLEMENTARIO = "NUMERO_PROGRAMA_MEDICO_COMPLEMENTARIO";
        public const string NUMERO_DE_BONO_DE_ATENCION = "NUMERO_DE_BONO_DE_ATENCION";
        public const string NUMERO_DE_REEMBOLSO = "NUMERO_DE_REEMBOLSO";
        public const string FECHA_DE_SOLICITUD = "FECHA_DE_SOLICITUD";
        public const string FECHA_DE_BONIFICACION_DE_PRESTACIONES = "FECHA_DE_BONIFICACION_DE_PRESTACIONES";
        public const string FECHA_DE_CUMPLIMIENTO_DE_ANUALIDAD_CAEC = "FECHA_DE_CUMPLIMIENTO_DE_ANUALIDAD_CAEC";
        public const string MONTO_DEL_DEDUCIBLE_A_ACUMULAR = "MONTO_DEL_DEDUCIBLE_A_ACUMULAR";
        public const string MONTO_DEDUCIBLE_EN_UF = "MONTO_DEDUCIBLE_EN_UF";
        public const string MONTO_DEDUCIBLE_EN_PESOS = "MONTO_DEDUCIBLE_EN_PESOS";
        public const string MONTO_FACTURADO = "MONTO_FACTURADO";
        public const string COBERTURA_DEL_PLAN_DE_SALUD = "COBERTURA_DEL_PLAN_DE_SALUD";
        public const string COBERTURA_CAEC = "COBERTURA_CAEC";
        public const string MONTO_NO_CUBIERTO = "MONTO_NO_CUBIERTO";
        public const string FECHA_DEL_FALLECIMIENTO = "FECHA_DEL_FALLECIMIENTO";
        public const string ASIGNACION_DE_PRESTAMO = "ASIGNACION_DE_PRESTAMO";
        public const string C01_COD_ASEG = "C01_COD_ASEG";
        public const string C02_PERIODO = "C02_PERIODO";
        public const string C03_PROBLEMA_SALUD = "C03_PROBLEMA_SALUD";
        public const string C04_TIPO_INT_SAN = "C04_TIPO_INT_SAN";
        public const string C05_GPP = "C05_GPP";
        public const string C06_LISTA_PRESTACIONES = "C06_LISTA_PRESTACIONES";
        public const string C07_FEC_INICIO = "C07_FEC_INICIO";
        public const string C08_FEC_TERMINO = "C08_FEC_TERMINO";
        public const string C09_REGION = "C09_REGION";
        public const string C10_TIPO_PRESTADOR = "C10_TIPO_PRESTADOR";
        public const string C11_RUT_PRESTADOR = "C11_RUT_PRESTADOR";
        public const string C12_DV_PREST = "C12_DV_PREST";
        public const string C13_COD_DEIS = "C13_COD_DEIS";
        public const string C14_NOMBRE_PRESTADOR = "C14_NOMBRE_PRESTADOR";
        public const string C15_RAZON_SOCIAL = "C15_RAZON_SOCIAL";
        public const string C16_DIRECCION = "C16_DIRECCION";
        public const string C17_COMUNA_PRESTADOR = "C17_COMUNA_PRESTADOR";
        public const string C18_REGION_PRESTADOR = "C18_REGION_PRESTADOR";
        public const string PERIODO_INF = "PERIODO_INF";
        public const string ID_SUPER_GES = "ID_SUPER_GES";
        public const string FECHA_SOLICITUD = "FECHA_SOLICITUD";
        public const string TIPO_IDE_SOL_GES = "TIPO_IDE_SOL_GES";
        public const string RUT_SOLIC = "RUT_SOLIC";
        public const string DV_SOLIC = "DV_SOLIC";
        public const string ID_ALT_SOL_GES = "ID_ALT_SOL_GES";
        public const string TIPO_ID_COTIZ = "TIPO_ID_COTIZ";
        public const string RUT_COTIZ = "RUT_COTIZ";
        public const string DV_COTIZ = "DV_COTIZ";
        public const string ID_ALT_COT = "ID_ALT_COT";
        public const string TIPO_ID_BENEF = "TIPO_ID_BENEF";
        public const string ID_ALT_BENEF = "ID_ALT_BENEF";
        public const string SEXO_BENEF = "SEXO_BENEF";
        public const string FECHA_NAC = "FECHA_NAC";
        public const string ID_PROBLEMA = "ID_PROBLEMA";
        public const string EVE_ADMIN = "EVE_ADMIN";
        public const string FECHA_EVE_ADM = "FECHA_EVE_ADM";
        public const string RESOL_ISAPRE = "RESOL_ISAPRE";
        public const string FECHA_RESOL_ISAPRE = "FECHA_RESOL_ISAPRE";
        public const string CAUSAL_RECHAZO_ISAPRE = "CAUSAL_RECHAZO_ISAPRE";
        public const string NOTIF_BENEF = "NOTIF_BENEF";
        public const string FECHA_NOTIF = "FECHA_NOTIF";
        public const string RUT_PREST_DESIG = "RUT_PREST_DESIG";
        public const string DV_PREST_DESIG = "DV_PREST_DESIG";
        public const string NOMBRE_PREST_DESIG = "NOMBRE_PREST_DESIG";
        public const string RESOL_BENEF = "RESOL_BENEF";
        public const string CAUSAL_RECHAZO_BENEF = "CAUSAL_RECHAZO_BENEF";
        public const string PRIMER_ID_GES_SUPER = "PRIMER_ID_GES_SUPER";
        public const string DIAG_BENEF = "DIAG_BENEF";
        public const string RAMA = "RAMA";
        public const string ESTADO_CASO_GES = "ESTADO_CASO_GES";
        public const string CAUSAL_CIERRE_CASO = "CAUSAL_CIERRE_CASO";
        public const string TIPO_INT_SAN = "TIPO_INT_SAN";
        public const string COD_GRUP_PRESTA = "COD_GRUP_PRESTA";
        public const string COD_PRESTA_UNI = "COD_PRESTA_UNI";
        public const string COPAGO_PRESTA = "COPAGO_PRESTA";
        public const string FORMA_COPAGO = "FORMA_COPAGO";
        public const string NRO_BONO = "NRO_BONO";
        public const string FEC_INI_PERIODICIDAD = "FEC_INI_PERIODICIDAD";
        public const string NRO_REEMBOLSO = "NRO_REEMBOLSO";
        public const string FEC_TER_PERIODICIDAD = "FEC_TER_PERIODICIDAD";
        public const string HORA_HITO = "HORA_HITO";
        public const string COM_PRESTADOR = "COM_PRESTADOR";
        public const string REGION_PRESTA = "REGION_PRESTA";
        public const string C01_COD_ASEGURADORA = "C01_COD_ASEGURADORA";
        public const string C02_PERIODO_INFORMACION = "C02_PERIODO_INFORMACION";
        public const string C03_NRO_BON_REEM = "C03_NRO_BON_REEM";
        /// <summary>
        /// The value contains an accented Ó, like the identifier itself. The file's encoding must
        /// preserve it.
        /// </summary>
        public const string C04_FECHA_ANULACIÓN = "C04_FECHA_ANULACIÓN";
        public const string PRECIO_BASE_FINAL = "PRECIO_BASE_FINAL";
        public const string NUMERO = "NUMERO";
        public const string FEC_EMI_LICENCIA = "FEC_EMI_LICENCIA";
        public const string NUM_DIAS = "NUM_DIAS";
        public const string FEC_INI_REPOSO = "FEC_INI_REPOSO";
        public const string ACT_LABORAL = "ACT_LABORAL";
        public const string OCUPACION = "OCUPACION";
        public const string TIPO_LICE_LICENCIA = "TIPO_LICE_LICENCIA";
        public const string TIPO_REPOSO = "TIPO_REPOSO";
        public const string RUT_PROFESIONAL = "RUT_PROFESIONAL";
        public const string DV_PROFESIONAL = "DV_PROFESIONAL";
        public const string TIPO_PROFESIONAL = "TIPO_PROFESIONAL";
        public const string TIPO_LICE_RESOLUCION = "TIPO_LICE_RESOLUCION";
        public const string NUM_DIAS_AUT = "NUM_DIAS_AUT";
        public const string DIAG_PRINCIPAL = "DIAG_PRINCIPAL";
        public const string TIPO_RESOLUCION = "TIPO_RESOLUCION";
        public const string TIPO_REPOSO_AUTORIZADO = "TIPO_REPOSO_AUTORIZADO";
        public const string DER_SUBSIDIO = "DER_SUBSIDIO";
        public const string FEC_RECEP_ISAPRE = "FEC_RECEP_ISAPRE";
        public const string FEC_RESOL_ISAPRE = "FEC_RESOL_ISAPRE";
        public const string FEC_RECEP_EMPLEADOR = "FEC_RECEP_EMPLEADOR";
        public const string COD_COMUNA = "COD_COMUNA";
        public const string REGION = "REGION";
        public const string CAL_TRABAJADOR = "CAL_TRABAJADOR";
        public const string ENT_PAGADORA = "ENT_PAGADORA";
        public const string NUM_DIAS_PAGO = "NUM_DIAS_PAGO";
        public const string MONTO_SUBSIDIO = "MONTO_SUBSIDIO";
        public const string COD_ENT_PREVISIONAL = "COD_ENT_PREVISIONAL";
        public const string FEC_INI_PAGO= "FEC_INI_PAGO";
        public const string RECUPERABILIDAD = "RECUPERABILIDAD";
        public const string FEC_CONCEPCION = "FEC_CONCEPCION";
        public const string OTRO_DIAGNOSTICO = "OTRO_DIAGNOSTICO";
        public const string RUT_HIJO = "RUT_HIJO";
        public const string DV_HIJO = "DV_HIJO";

        public const string TIPO_LUGAR_REPOSO = "TIPO_LUGAR_REPOSO";
        public const string INI_INVALIDEZ = "INI_INVALIDEZ";
        public const string CAUSA_RECHAZO = "CAUSA_RECHAZO";
        public const string NUM_DIAS_PREV_AUTORIZADOS = "NUM_DIAS_PREV_AUTORIZADOS";
        public const string FEC_PRIMERA_AFILIACION = "FEC_PRIMERA_AFILIACION";
        public const string FEC_CONTRATO = "FEC_CONTRATO";
        public const string BASE_SUBSIDIO = "BASE_SUBSIDIO";
        public const string NUMERO_CONTINUA = "NUMERO_CONTINUA";
        public const string FEC_NAC_HIJO = "FEC_NAC_HIJO";
        public const string ZONA = "ZONA";
        public const string TIPO_SITUACION = "TIPO_SITUACION";
        public const string TIPO_FALLO= "TIPO_FALLO";
        public const string FEC_RECEP_COMPIN = "FEC_RECEP_COMPIN";
        public const string IDENT_COMPIN = "IDENT_COMPIN";
        public const string NUM_RESOL_COMPIN = "NUM_RESOL_COMPIN";
        public const string PLAZO_COMPIN = "PLAZO_COMPIN";
        public const string FEC_CUMP_COMPIN = "FEC_CUMP_COMPIN";
        public const string FECHA_INFORMACION = "FECHA_INFORMACION";
        public const string TIPO_REGISTRO = "TIPO_REGISTRO";
        public const string EDAD_BENEFICIARIO = "EDAD_BENEFICIARIO";
        public const string TIPO_BENEFICIARIO = "TIPO_BENEFICIARIO";
        public const string REGION_PRESTADOR = "REGION_PRESTADOR";
        public const string PRESTADOR_PREFERENTE = "PRESTADOR_PREFERENTE";
        public const string NRO_PROGRAMA_PRINCIPAL = "NRO_PROGRAMA_PRINCIPAL";
        public const string NRO_PROGRAMA_COMPLEMENTARIO = "NRO_PROGRAMA_COMPLEMENTARIO";
        public const string NRO_BONO_ATENCION = "NRO_BONO_ATENCION";
        /// <summary>
        /// The value repeats the identifier letter for letter, with three E's in REEEMBOLSO.
        /// NRO_REEMBOLSO further up, with two E's, is a different name.
        /// </summary>
        public const string NRO_REEEMBOLSO = "NRO_REEEMBOLSO";
        /// <summary>
        /// The value reads PERTENECIA, not PERTENENCIA_A_LA_RED, and it is a separate name.
        /// </summary>
        public const string PERTENECIA = "PERTENECIA";
        public const string FINANCIAMIENTO= "FINANCIAMIENTO";
        public const string FECHA_BONIFICACION = "FECHA_BONIFICACION";
        public const string PLAN = "PLAN";
        public const string TIPO_PRESTADOR = "TIPO_PRESTADOR";
        public const string TIPO_ATENCION = "TIPO_ATENCION";
        public const string FRECUENCIA = "FRECUENCIA";
        public const string FACTURADO = "FACTURADO";
        public const string BONIFICADO = "BONIFICADO";
        public const string COPAGO = "COPAGO";
        public const string BONIFICACION_RESTRINGIDA = "BONIFICACION_RESTRINGIDA";
        public const string HORARIO = "HORARIO";
        public const string LEY_URGENCIA = "LEY_URGENCIA";
        public const string C34_CODIGO_GPP = "C34_CODIGO_GPP";
        public const string C35_IDENTIF_UNICA_GES= "C35_IDENTIF_UNICA_GES";
        public const string NUMERO_PROGRAMA = "NUMERO_PROGRAMA";
        public const string CIE10_PRINCIPAL = "CIE10_PRINCIPAL";
        public const string CIE10_SECUNDARIO = "CIE10_SECUNDARIO";
        public const string INTERVENCION_QUIRURGICA = "INTERVENCION_QUIRURGICA";
        public const string CONDICION_EGRESO = "CONDICION_EGRESO";
        public const string ID_AREA_PROCESO = "ID_AREA_PROCESO";
        public const string CANTIDAD_ERRORES = "CANTIDAD_ERRORES";
        public const string MUESTRA = "MUESTRA";
        public const string ID_AREA = "ID_AREA";
        public const string FREC_PRESTA = "FREC_PRESTA";
        public const string NOMBRE_GARANTIA_OPORTUNIDAD = "NOMBRE_GARANTIA_OPORTUNIDAD";
        public const string FECHA_INICIO_GARANTIA_OPORTUNIDAD = "FECHA_INICIO_GARANTIA_OPORTUNIDAD";
        public const string FECHA_LIMITE_GARANTIA_OPORTUNIDAD = "FECHA_LIMITE_GARANTIA_OPORTUNIDAD";
        public const string C36_IDENT_ALT_BENEF= "C36_IDENT_ALT_BENEF";
        public const string C37_RUT_COTIZANTE = "C37_RUT_COTIZANTE";
        public const string C38_DV_COTIZANTE = "C38_DV_COTIZANTE";
        public const string C39_IDENT_ALT_COTIZANTE = "C39_IDENT_ALT_COTIZANTE";
        public const string DIAS_CAMA = "DIAS_CAMA";




    }
}
