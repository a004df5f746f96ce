<?xml version="1.0" encoding="utf-8"?>
<!-- Turns the function check report that FunktionsPlan.Pruefung writes (FunktionsPruefung_<MdtId>_<Year>.xml) into
     an HTML table: the OB header, the captions of Columns, one row per Konto of Kontenfuntionen. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8" indent="yes"/>
  <xsl:template match="/Funktionspruefung">
    <html>
      <head><title>Funktionsprüfung <xsl:value-of select="OB/@Berater"/>/<xsl:value-of select="OB/@Mandant"/>/<xsl:value-of select="OB/@Jahr"/></title></head>
      <body>
        <h3>Funktionsprüfung</h3>
        <p>Berater: <xsl:value-of select="OB/@Berater"/>, Mandant: <xsl:value-of select="OB/@Mandant"/>, Jahr: <xsl:value-of select="OB/@Jahr"/></p>
        <table border="1" cellspacing="0" cellpadding="2">
          <tr><xsl:for-each select="Columns/Col"><th><xsl:value-of select="@Caption"/></th></xsl:for-each></tr>
          <xsl:for-each select="Kontenfuntionen/Konto">
            <tr>
              <td><xsl:value-of select="@Bereich"/></td>
              <td><xsl:value-of select="hfTyp"/></td>
              <td><xsl:value-of select="hfNr"/></td>
              <td><xsl:value-of select="FktErg"/></td>
              <td><xsl:value-of select="SKI"/></td>
              <td><xsl:value-of select="Status"/></td>
            </tr>
          </xsl:for-each>
        </table>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
