<html>
<head><title>Wallpaperio Maker - First Run</title></head>
<body>
<p><a href="1.php?model=iphone_4g">iPhone 4</a></p>
<p><a href="1.php?model=ipodtouch_2g">iPod Touch (2nd Generation)</a></p>
<p><a href="1.php?model=ipad_1g">iPad (1st Generation)</a></p>
</body>
</html>
