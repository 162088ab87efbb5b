<?xml version="1.0" encoding="utf-8"?>
<!-- MainService's web view of its state: the robot's position and heading, the rooms and named places,
     and a button for each command the POST handler takes (a goto button is named after its place). -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8"/>
  <xsl:template match="/MainServiceState">
    <html>
      <head>
        <title>Robot in the smart House</title>
      </head>
      <body>
        <h1>Robot in the smart House</h1>
        <p>
          Position: <xsl:value-of select="format-number(TempMap/HomeBase/X, '0.00')"/> x
          <xsl:value-of select="format-number(TempMap/HomeBase/Y, '0.00')"/>,
          heading <xsl:value-of select="format-number(TempMap/HomeBase/Orientation, '0')"/> degrees
        </p>
        <form method="post" action="/mainservice" target="result">
          <button name="x" value="ahead">ahead</button>
          <button name="x" value="back">back</button>
          <button name="x" value="left">left</button>
          <button name="x" value="right">right</button>
          <button name="x" value="stop">stop</button>
        </form>
        <h2>Rooms and places</h2>
        <form method="post" action="/mainservice" target="result">
          <ul>
            <xsl:for-each select="Map/Room">
              <li>
                <xsl:value-of select="Name"/>
                <xsl:text> </xsl:text>
                <button name="{Name}" value="goto">goto</button>
                <ul>
                  <xsl:for-each select="SpecialPlaces/PointOfInterest">
                    <li>
                      <xsl:value-of select="Name"/>
                      <xsl:text> </xsl:text>
                      <button name="{Name}" value="goto">goto</button>
                    </li>
                  </xsl:for-each>
                </ul>
              </li>
            </xsl:for-each>
          </ul>
        </form>
        <iframe name="result" style="display:none"></iframe>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
